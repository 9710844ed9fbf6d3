/*
 * Holds one text template row keyed by an integer, with a short cut used as its list label and
 * German, English and French text columns. StrText is not mapped: it returns an in-memory
 * language-specific text when one has been set, and otherwise falls back to the German column. ID,
 * ValueMember and EntitätenFlags are aliases over mapped columns, and the last-change time and
 * flags live only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    #region TMasterTextTemplate

    /// <summary>
    /// template for writing
    /// </summary>
    [DebuggerDisplay("TMasterTextTemplate: {StrShortCut} } ")]
    [Table("tMasterTextTemplates")]
    public class TMasterTextTemplate : IListenObjekt, IDatenObjekt, IEntitätenFlags
    {
        #region Felder

        /// <summary>
        /// Unmapped text set through StrText; it overrides the German fallback while it holds
        /// anything other than blank text.
        /// </summary>
        private string mTextSprachabängig;
        private DateTime? mLetzteÄnderung;
        private bool mAlsGelöschtMarkiert, mIstNeu;

        #endregion Felder

        #region IDatenObjekt Members

        public void Initialisiere()
        {
        }

        /// <summary>
        /// Alias for the key column, as is ValueMember below.
        /// </summary>
        [NotMapped]
        public int ID { get { return LMasterTextTemplateID; } set { LMasterTextTemplateID = value; } }

        #endregion IDatenObjekt Members

        #region IListenObjekt Members

        /// <summary>
        /// Unlike the other list entities, this setter writes through, so assigning DisplayMember
        /// changes StrShortCut.
        /// </summary>
        [NotMapped]
        public string DisplayMember { get { return StrShortCut; } set { StrShortCut = value; } }

        [NotMapped]
        public int ValueMember { get { return LMasterTextTemplateID; } set { LMasterTextTemplateID = value; } }

        [NotMapped]
        public string StrText
        {
            get
            {
                // A null, empty or whitespace-only value falls back to StrText_de; for example,
                // after StrText is set to a single space, the German text is returned.
                if (string.IsNullOrWhiteSpace(mTextSprachabängig))
                    return StrText_de;
                else
                    return mTextSprachabängig;
            }
            set { mTextSprachabängig = value; }
        }

        [NotMapped]
        public IListenObjekt Instanz { get { return this; } }

        #endregion IListenObjekt Members

        #region ITrackingInfo Members

        /// <summary>
        /// No last editor is kept: the getter always returns null and the setter discards its
        /// value.
        /// </summary>
        [NotMapped]
        public string LetzterÄnderer { get { return null; } set { } }

        /// <summary>
        /// Kept in a field, not a column, so the last-change time is lost when the object is
        /// reloaded.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung { get { return mLetzteÄnderung; } set { mLetzteÄnderung = value; } }

        #endregion ITrackingInfo Members

        #region IEntitätenFlags Members

        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set { mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }

        #endregion

        #region Eigenschaften der Datenbanktabelle TMasterTextTemplate

        /// <summary>
        /// Reuses the service type code column as the entity flags value.
        /// </summary>
        [NotMapped]
        public int EntitätenFlags
        {
            get { return LServiceTypeCode; }
            set { LServiceTypeCode = value; }
        }

        [Key]
        [Column("lMasterTextTemplateID")]
        public int LMasterTextTemplateID { get; set; }

        /// <summary>
        /// The column limit is ten characters, which also caps DisplayMember.
        /// </summary>
        [StringLength(10)]
        [Column("strShortCut")]
        public string StrShortCut { get; set; }

        [Required]
        [Column("strText")]
        public string StrText_de { get; set; }

        [Column("strText_en")]
        public string StrText_en { get; set; }

        [Column("strText_fr")]
        public string StrText_fr { get; set; }

        [Column("lServiceTypeCode")]
        public int LServiceTypeCode { get; set; }

        #endregion
    }

    #endregion  TMasterTextTemplate
}
