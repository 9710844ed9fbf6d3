/*
 * Maps one row of the BerichtsDefinition table to an entity that carries a report's titles,
 * descriptions and group names in five variants: German, a client-specific German variant,
 * English, French and Italian. It also holds the report's DLL and class name, its layout file and
 * its audit fields. The read-only properties Titel, Beschreibung and Gruppe pick the text for the
 * language held in the static SpracheAngemeldeterBenutzer, and fall back to German through
 * LiefereBezeichner. The German setters push a new value into every other variant that still
 * equals the old German text, so untranslated copies follow the German edit. The layout bytes live
 * on a separate entity reached through LayzLoadFetchGroup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("BerichtsDefinition")]
    public class BerichtsDefinition : Interfaces.IDatenObjektMitGuidID, Interfaces.IListenObjekt, Interfaces.IÄnderungsverfolgung
    {

        #region "Persönliche Attribute"
        /// <summary>
        /// Localised description chosen by the static language setting, which is shared by every
        /// instance. Each non-German variant falls back to Beschreibung_de when it is empty or a
        /// placeholder, and any language value not listed in the switch returns the German text
        /// directly.
        /// </summary>
        [NotMapped]
        public string Beschreibung
        {

            get
            {

                switch (mSpracheAngemeldeterBenutzer)
                {

                    case SprachenDB.DeutschMandat:
                        return LiefereBezeichner(this.Beschreibung_de_Mandat, this.Beschreibung_de);

                    case SprachenDB.English:
                        return LiefereBezeichner(this.Beschreibung_en, this.Beschreibung_de);

                    case SprachenDB.Francais:
                        return LiefereBezeichner(this.Beschreibung_fr, this.Beschreibung_de);

                    case SprachenDB.Italiano:
                        return LiefereBezeichner(this.Beschreibung_it, this.Beschreibung_de);

                    default:
                        return this.Beschreibung_de;

                }

            }

        }
        /// <summary>
        /// Returns pBezeichner unless it is null, empty, whitespace only, or exactly "?" or "??",
        /// in which case the fallback is returned. For example (" ", "Umsatz") gives "Umsatz",
        /// while ("Sales", "Umsatz") gives "Sales". The fallback itself is returned unchecked and
        /// can be null.
        /// </summary>
        private string LiefereBezeichner(string pBezeichner, string pStandardBezeichner)
        {

            if (string.IsNullOrWhiteSpace(pBezeichner) || pBezeichner == "?" || pBezeichner == "??")
            {
                return pStandardBezeichner;
            }

            return pBezeichner;

        }

        /// <summary>
        /// Stored German description. Writing it directly skips the propagation done by the
        /// Beschreibung_de setter.
        /// </summary>
        [Column("beschreibung_de")]
        public string Beschreibung_deDB { get; set; }
        [NotMapped]
        public string Beschreibung_de
        {

            get { return this.Beschreibung_deDB; }
            // Every comparison below reads the still-unchanged old German value, which is why the
            // stored column is written last; assigning it earlier would make the checks compare
            // against the new value. Example: with de "Umsatz", en "Umsatz" and fr "Chiffre",
            // setting "Ertrag" turns en into "Ertrag" and leaves fr unchanged.
            set
            {

                // Writes the stored client column directly, so the Beschreibung_de_Mandat setter
                // and its own propagation do not run.
                if (this.Beschreibung_de == this.Beschreibung_de_Mandat)
                    this.Beschreibung_de_MandatDB = value;

                if (this.Beschreibung_de == this.Beschreibung_en)
                    this.Beschreibung_en = value;

                if (this.Beschreibung_de == this.Beschreibung_fr)
                    this.Beschreibung_fr = value;

                if (this.Beschreibung_de == this.Beschreibung_it)
                    this.Beschreibung_it = value;

                this.Beschreibung_deDB = value;

            }

        }

        [Column("beschreibung_de_mandat")]
        public string Beschreibung_de_MandatDB { get; set; }
        [NotMapped]
        public string Beschreibung_de_Mandat
        {

            get { return this.Beschreibung_de_MandatDB; }
            // Mirror of the German setter keyed on the client variant. The German column and any
            // translation still equal to the old client text receive the new value, and the client
            // column is written last so that every check sees the old text.
            set
            {

                // Writes Beschreibung_deDB rather than Beschreibung_de, so the German setter's
                // propagation is not triggered from here.
                if (this.Beschreibung_de_Mandat == this.Beschreibung_de)
                    this.Beschreibung_deDB = value;

                if (this.Beschreibung_de_Mandat == this.Beschreibung_en)
                    this.Beschreibung_en = value;

                if (this.Beschreibung_de_Mandat == this.Beschreibung_fr)
                    this.Beschreibung_fr = value;

                if (this.Beschreibung_de_Mandat == this.Beschreibung_it)
                    this.Beschreibung_it = value;

                this.Beschreibung_de_MandatDB = value;

            }

        }


        [Column("beschreibung_en")]
        public string Beschreibung_en { get; set; }
        [Column("beschreibung_fr")]
        public string Beschreibung_fr { get; set; }
        [Column("beschreibung_it")]
        public string Beschreibung_it { get; set; }
        /// <summary>
        /// List display text: the localised title, with the report number in front when
        /// BerichtnummerAnzeigen is set. Assignments are ignored.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get { return TitelMitOptionalerBerichtNummer; }
            set { }
        }


        /// <summary>
        /// Holds an exception handed in from outside; within this class it is only stored and
        /// returned.
        /// </summary>
        private Exception mExceptionBeiErzeugung;

        [NotMapped]
        public Exception ExceptionBeiErzeugung
        {
            get { return mExceptionBeiErzeugung; }
            set { mExceptionBeiErzeugung = value; }
        }


        [Required, StringLength(255)]
        [Column("dllname")]
        public string DLLName { get; set; }


        /// <summary>
        /// Group labels use the same five language columns as titles and descriptions, each
        /// optional and at most 255 characters.
        /// </summary>
        [StringLength(255), Column("gruppe_de")]
        public string Gruppe_deDB { get; set; }

        [StringLength(255), Column("gruppe_de_mandat")]
        public string Gruppe_de_MandatDB { get; set; }

        [StringLength(255), Column("gruppe_en")]
        public string Gruppe_en { get; set; }

        [StringLength(255), Column("gruppe_fr")]
        public string Gruppe_fr { get; set; }

        [StringLength(255), Column("gruppe_it")]
        public string Gruppe_it { get; set; }

        [NotMapped]
        public string Gruppe
        {

            // Same selection and fallback as Beschreibung, applied to the group columns.
            get
            {

                switch (mSpracheAngemeldeterBenutzer)
                {

                    case SprachenDB.DeutschMandat:
                        return LiefereBezeichner(this.Gruppe_de_Mandat, this.Gruppe_de);

                    case SprachenDB.English:
                        return LiefereBezeichner(this.Gruppe_en, this.Gruppe_de);

                    case SprachenDB.Francais:
                        return LiefereBezeichner(this.Gruppe_fr, this.Gruppe_de);

                    case SprachenDB.Italiano:
                        return LiefereBezeichner(this.Gruppe_it, this.Gruppe_de);

                    default:
                        return this.Gruppe_de;

                }

            }

        }

        [NotMapped]
        public string Gruppe_de
        {
            get { return this.Gruppe_deDB; }
            // Same cascade as the German description: translations still equal to the old German
            // group take the new value, and Gruppe_deDB is written last.
            set
            {

                if (this.Gruppe_de == this.Gruppe_de_Mandat)
                    this.Gruppe_de_MandatDB = value;

                if (this.Gruppe_de == this.Gruppe_en)
                    this.Gruppe_en = value;

                if (this.Gruppe_de == this.Gruppe_fr)
                    this.Gruppe_fr = value;

                if (this.Gruppe_de == this.Gruppe_it)
                    this.Gruppe_it = value;

                this.Gruppe_deDB = value;

            }

        }

        [NotMapped]
        public string Gruppe_de_Mandat
        {
            get { return this.Gruppe_de_MandatDB; }
            // Client-variant cascade for groups. It writes Gruppe_deDB directly, so the German
            // setter's cascade does not run.
            set
            {

                if (this.Gruppe_de_Mandat == this.Gruppe_de)
                    this.Gruppe_deDB = value;

                if (this.Gruppe_de_Mandat == this.Gruppe_en)
                    this.Gruppe_en = value;

                if (this.Gruppe_de_Mandat == this.Gruppe_fr)
                    this.Gruppe_fr = value;

                if (this.Gruppe_de_Mandat == this.Gruppe_it)
                    this.Gruppe_it = value;

                this.Gruppe_de_MandatDB = value;

            }

        }

        /// <summary>
        /// Exposes the Guid key ID under the name the GUID-keyed interface uses; reads and writes
        /// go straight to ID.
        /// </summary>
        [NotMapped]
        public Guid GuidID
        {
            get { return ID; }
            set { ID = value; }
        }

        [NotMapped]
        public Interfaces.IListenObjekt Instanz
        {
            get { return this; }
        }


        /// <summary>
        /// The layout bytes are read from and written to the LayzLoadFetchGroup entity, not to a
        /// column of this row.
        /// </summary>
        [NotMapped]
        public byte[] LayoutDatei
        {

            get
            {
                return LayzLoadFetchGroup.LayoutDateiDB;
            }
            set
            {

                LayzLoadFetchGroup.LayoutDateiDB = value;
                // Assigning bytes marks the definition as modified, and assigning null clears the
                // flag even if it was set before.
                _Modifiziert = (value != null);

            }

        }



        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return LetzteÄnderungAm; }
            set { LetzteÄnderungAm = value; }
        }


        /// <summary>
        /// Both parent-audit properties always return null and ignore writes.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return null; }
            set { }
        }


        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { }
        }


        public virtual Daten.BerichtsDefinitionLazyLoadFetchGroup LayzLoadFetchGroup { get; set; }

        /// <summary>
        /// Static, so one setting drives Titel, Beschreibung, Gruppe and DisplayMember of every
        /// instance at once. Changing it changes what all existing objects return.
        /// </summary>
        private static SprachenDB mSpracheAngemeldeterBenutzer;
        [NotMapped]
        public static SprachenDB SpracheAngemeldeterBenutzer
        {
            get { return mSpracheAngemeldeterBenutzer; }
            set { mSpracheAngemeldeterBenutzer = value; }
        }


        [Required, StringLength(255), Column("titel_de")]
        public string Titel_deDB { get; set; }
        [NotMapped]
        public string Titel_de
        {

            get { return this.Titel_deDB; }
            // Same cascade as the other German setters: translations still matching the old German
            // title follow the new one, and Titel_deDB is assigned last.
            set
            {

                if (this.Titel_de == this.Titel_de_Mandat)
                    this.Titel_de_MandatDB = value;

                if (this.Titel_de == this.Titel_en)
                    this.Titel_en = value;

                if (this.Titel_de == this.Titel_fr)
                    this.Titel_fr = value;

                if (this.Titel_de == this.Titel_it)
                    this.Titel_it = value;

                this.Titel_deDB = value;

            }

        }

        [Required, StringLength(255), Column("titel_de_mandat")]
        public string Titel_de_MandatDB { get; set; }
        [NotMapped]
        public string Titel_de_Mandat
        {

            get { return this.Titel_de_MandatDB; }
            set
            {

                // Unlike the description and group variants, this goes through the Titel_de
                // setter, so that setter's cascade also runs. Because the client title still
                // equals the old German title at that point, Titel_de_MandatDB and any
                // translations equal to that text are already updated inside that call.
                if (this.Titel_de_Mandat == this.Titel_de)
                    this.Titel_de = value;

                if (this.Titel_de_Mandat == this.Titel_en)
                    this.Titel_en = value;

                if (this.Titel_de_Mandat == this.Titel_fr)
                    this.Titel_fr = value;

                if (this.Titel_de_Mandat == this.Titel_it)
                    this.Titel_it = value;

                this.Titel_de_MandatDB = value;

            }

        }

        /// <summary>
        /// All five title columns are required, whereas the description and group columns are
        /// optional.
        /// </summary>
        [Required, StringLength(255), Column("titel_en")]
        public string Titel_en { get; set; }

        [Required, StringLength(255), Column("titel_fr")]
        public string Titel_fr { get; set; }

        [Required, StringLength(255), Column("titel_it")]
        public string Titel_it { get; set; }

        [NotMapped]
        public string Titel
        {

            // Same selection and fallback as Beschreibung, applied to the title columns.
            get
            {

                switch (mSpracheAngemeldeterBenutzer)
                {

                    case SprachenDB.DeutschMandat:
                        return LiefereBezeichner(this.Titel_de_Mandat, this.Titel_de);

                    case SprachenDB.English:
                        return LiefereBezeichner(this.Titel_en, this.Titel_de);

                    case SprachenDB.Francais:
                        return LiefereBezeichner(this.Titel_fr, this.Titel_de);

                    case SprachenDB.Italiano:
                        return LiefereBezeichner(this.Titel_it, this.Titel_de);

                    default:
                        return this.Titel_de;

                }

            }

        }

        private static bool mBerichtnummerAnzeigen;
        [NotMapped]
        public static bool BerichtnummerAnzeigen
        {
            get { return mBerichtnummerAnzeigen; }
            set { mBerichtnummerAnzeigen = value; }
        }

        [NotMapped]
        public string TitelMitOptionalerBerichtNummer
        {
            get
            {

                // Example: Nummer "A12" and Titel "Umsatz" give "A12 Umsatz". With a null Nummer,
                // string.Format inserts an empty string, giving " Umsatz".
                if (mBerichtnummerAnzeigen)
                {
                    return string.Format("{0} {1}", Nummer, Titel);
                }

                return Titel;

            }
        }

        /// <summary>
        /// Report kind for a newly created definition. It is not persisted and starts as
        /// default(BerichtTyp).
        /// </summary>
        private BerichtTyp mTypNeueBerichtsdefinition = default(BerichtTyp);
        [NotMapped]
        public BerichtTyp TypNeueBerichtsdefinition
        {

            get { return mTypNeueBerichtsdefinition; }
            set { mTypNeueBerichtsdefinition = value; }

        }

        /// <summary>
        /// Always int.MinValue, and writes are ignored. The definition is identified by its Guid
        /// key.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get { return int.MinValue; }
            set { }
        }


        /// <summary>
        /// Stored as a byte; _Im_Menue_Sichtbar converts it to and from bool through AlsBool and
        /// AlsByte.
        /// </summary>
        [Column("im_menue_sichtbar")]
        public byte Im_Menue_Sichtbar { get; set; }

        [NotMapped]
        public bool _Im_Menue_Sichtbar
        {
            get { return Im_Menue_Sichtbar.AlsBool(); }
            set { Im_Menue_Sichtbar = value.AlsByte(); }
        }


        /// <summary>
        /// Stored as a byte and read as bool through _Modifiziert. It is also set by the
        /// LayoutDatei setter.
        /// </summary>
        [Column("modifiziert")]
        public byte Modifiziert { get; set; }

        [NotMapped]
        public bool _Modifiziert
        {
            get { return Modifiziert.AlsBool(); }
            set { Modifiziert = value.AlsByte(); }
        }

        #endregion



        #region "Interfaces"

        #region "Interface IListenObjekt"

        public void Initialisiere()
        {
        }

        #endregion

        #region "Interface IÄnderungsverfolgung"

        /// <summary>
        /// The change-tracking flags are not mapped, so they exist only in memory and start false
        /// on every new or loaded instance.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set { mAlsGelöschtMarkiert = value; }
        }


        private bool mIstNeu;
        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }


        private bool mÄnderungDurchAnderesObjektVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }


        private bool mÄnderungDurchSystemVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; }
        }

        #endregion

        #region "Interface IDatenObjekt"

        /// <summary>
        /// The explicit interface ID always returns -1 and ignores writes. It is only reached
        /// through an IDatenObjekt reference, which keeps it apart from the Guid ID property.
        /// </summary>
        [NotMapped]
        int Interfaces.IDatenObjekt.ID
        {
            get { return -1; }
            set { }
        }

        #endregion
        #endregion


        /// <summary>
        /// Copies the 15 label values from another definition by writing the stored columns
        /// directly. No cascade runs, so each variant is taken exactly as in the source, including
        /// nulls and placeholders. Other fields such as ID, DLLName or the layout are not copied. A
        /// null argument throws on the first access.
        /// </summary>
        public void ÜbernehmeBezeichnungen(BerichtsDefinition pVonBerichtsdefinition)
        {

            this.Titel_deDB = pVonBerichtsdefinition.Titel_de;
            this.Titel_de_MandatDB = pVonBerichtsdefinition.Titel_de_Mandat;
            this.Titel_en = pVonBerichtsdefinition.Titel_en;
            this.Titel_fr = pVonBerichtsdefinition.Titel_fr;
            this.Titel_it = pVonBerichtsdefinition.Titel_it;
            this.Beschreibung_deDB = pVonBerichtsdefinition.Beschreibung_de;
            this.Beschreibung_de_MandatDB = pVonBerichtsdefinition.Beschreibung_de_Mandat;
            this.Beschreibung_en = pVonBerichtsdefinition.Beschreibung_en;
            this.Beschreibung_fr = pVonBerichtsdefinition.Beschreibung_fr;
            this.Beschreibung_it = pVonBerichtsdefinition.Beschreibung_it;
            this.Gruppe_deDB = pVonBerichtsdefinition.Gruppe_de;
            this.Gruppe_de_MandatDB = pVonBerichtsdefinition.Gruppe_de_Mandat;
            this.Gruppe_en = pVonBerichtsdefinition.Gruppe_en;
            this.Gruppe_fr = pVonBerichtsdefinition.Gruppe_fr;
            this.Gruppe_it = pVonBerichtsdefinition.Gruppe_it;

        }



        /// <summary>
        /// Guid primary key, also exposed as GuidID.
        /// </summary>
        [Key]
        [Column("id")]
        public Guid ID { get; set; }

        [StringLength(255), Column("klassenname"), Required]
        public string Klassenname { get; set; }

        [StringLength(255), Column("referenz")]
        public string Referenz { get; set; }

        [Column("xmlkonfiguration")]
        public string XMLKonfiguration { get; set; }

        /// <summary>
        /// At most 10 characters; used as the prefix in TitelMitOptionalerBerichtNummer.
        /// </summary>
        [StringLength(10), Column("nummer")]
        public string Nummer { get; set; }

        [Column("autostart")]
        public bool AutoStart { get; set; }

        [StringLength(250), Required, Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [StringLength(250), Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }





        public virtual ICollection<TInvoiceRptFile> tInvoiceRptFile { get; set; }

        /// <summary>
        /// Starts tInvoiceRptFile as an empty set, so a new instance can be added to without a null
        /// check.
        /// </summary>
        public BerichtsDefinition()
        {
            tInvoiceRptFile = new HashSet<TInvoiceRptFile>();
        }
    }
}
