/*
 * Holds one stored holiday calendar, identified by a Guid and named by Bezeichnung, which also
 * serves as its list display text. It links through navigation collections to employment records
 * and to the holiday entries it contains. The constructor creates both collections empty. Tracking
 * flags are kept only in memory, the integer ID and ValueMember are fixed at int.MinValue, and the
 * parent-object tracking members are stubs.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten 
{
    #region Feiertagskalender
    /// <summary>
    /// Feiertagskalender
    /// </summary>
    [DebuggerDisplay("Feiertagskalender: {Bezeichnung} ")]
    [Table("Feiertagskalender")]
    public class Feiertagskalender : IDatenObjektMitGuidID, IListenObjekt, IÄnderungsverfolgung
    {
        #region Felder

        /// <summary>
        /// In-memory state behind the NotMapped tracking properties; it is not saved with the row.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion Felder

        #region IDatenObjekt Members

        /// <summary>
        /// Empty; the constructor already creates the collections.
        /// </summary>
        public void Initialisiere()
        {
        }

        #endregion IDatenObjekt Members

        #region IListenObjekt Members

        /// <summary>
        /// The setter ignores its value, so list display text can only change through Bezeichnung.
        /// </summary>
        [NotMapped]
        public string DisplayMember { get { return Bezeichnung; } set { } }

        #endregion

        #region Eigenschaften der Datenbanktabelle Feiertagskalender

        /// <summary>
        /// ID wird nicht verwendet.
        /// </summary>
        [NotMapped]
        public int ID { get { return int.MinValue; } set { } }

        /// <summary>
        /// Same key as FeiertagskalenderID; writing either one changes the other.
        /// </summary>
        [NotMapped]
        public Guid GuidID { get { return FeiertagskalenderID; } set { FeiertagskalenderID = value; } }

        [Column("feiertagskalenderid")]
        public Guid FeiertagskalenderID { get; set; }

        [Required, StringLength(250)]
        [Column("bezeichnung")]
        public string Bezeichnung { get; set; }

        [Required, StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }
       
        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }
  
        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        #endregion

        #region Navigationelemente

        /// <summary>
        /// Employment records that reference this calendar.
        /// </summary>
        public virtual ICollection<TEmployment> Anstellungsverhältnisse { get; set; }

        /// <summary>
        /// Holiday entries belonging to this calendar.
        /// </summary>
        public virtual ICollection<TMasterPubHoliday> Feiertage { get; set; }

        #endregion

        #region IÄnderungsverfolgung

        [NotMapped]
        public bool _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }

        [NotMapped]
        public bool _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        [NotMapped]
        public IListenObjekt Instanz { get { return this; } }

        /// <summary>
        /// Wraps LetzteÄnderungAm, so tracking code that sets it updates the mapped column.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung { get { return LetzteÄnderungAm; } set { LetzteÄnderungAm = value; } }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht { get { return mÄnderungDurchAnderesObjektVerursacht; } set { mÄnderungDurchAnderesObjektVerursacht = value; } }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht { get { return mÄnderungDurchSystemVerursacht; } set { mÄnderungDurchSystemVerursacht = value; } }
        
        /// <summary>
        /// No parent object exists here: the getter returns null and the setter does nothing.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung { get { return default(DateTime?); } set { } }

        [NotMapped]
        public string VaterObjektLetzterÄnderer { get { return null; } set { } }

        /// <summary>
        /// Lists cannot key on this object by integer, since every instance reports int.MinValue.
        /// </summary>
        [NotMapped]
        public int ValueMember { get { return int.MinValue; } set { } }

        #endregion

        #region Konstruktoren
        
        /// <summary>
        /// Konstruktor für neue Objekte.
        /// </summary>
        public Feiertagskalender()
        {
            // Empty sets are created here so new calendars can be given employments and holidays
            // without a null check.
            Anstellungsverhältnisse = new HashSet<TEmployment>();
            Feiertage = new HashSet<TMasterPubHoliday>();
        }

        #endregion
    }

    #endregion
}
