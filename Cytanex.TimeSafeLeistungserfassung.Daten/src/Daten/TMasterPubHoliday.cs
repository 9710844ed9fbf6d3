/*
 * Maps a public holiday row of tMasterPubHolidays to an Entity Framework entity with stored change
 * tracking. Unlike the other master types here, it keeps creator, creation time, last editor and
 * last change time as columns. LetzteÄnderung passes straight through to LetzteÄnderungAm. Two
 * in-memory flags record whether a change came from another object or from the system, while the
 * parent-object audit members return null. Each holiday belongs to a Feiertagskalender through a
 * Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TMasterPubHoliday: {StrDesignation} ")]
    [Table("tMasterPubHolidays")]
    public class TMasterPubHoliday : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IÄnderungsverfolgung
    {
        #region Member

        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        /// <summary>
        /// Both change-origin flags are set by callers and are never stored; they start false on
        /// each instance.
        /// </summary>
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;


        #endregion
        /// <summary>
        /// No body; the holiday needs no derived setup after loading.
        /// </summary>
        public void Initialisiere()
        {
        }
        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return StrDesignation; } set { StrDesignation = value; } }
        
        [NotMapped]
        public Int32 ID { get { return LMasterPubHolidayID; } set { LMasterPubHolidayID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }

        #endregion
        #region IÄnderungsverfolgung

        [NotMapped]
        public DateTime? LetzteÄnderung { get { return LetzteÄnderungAm; } 
            set { LetzteÄnderungAm = value; }
        }

        /// <summary>
        /// Alias of the key, as is ID.
        /// </summary>
        [NotMapped]
        public Int32 ValueMember { get { return LMasterPubHolidayID; } set { LMasterPubHolidayID = value; } }

        #endregion

        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }

        
        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }


        [NotMapped]
        public Boolean _ÄnderungDurchAnderesObjektVerursacht { get { return mÄnderungDurchAnderesObjektVerursacht; } 
                set { mÄnderungDurchAnderesObjektVerursacht = value; } }

        [NotMapped]
        public Boolean _ÄnderungDurchSystemVerursacht { get { return mÄnderungDurchSystemVerursacht; } 
                set { mÄnderungDurchSystemVerursacht = value; } }

        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung { get { return null;  } 
                set { } }

        [NotMapped]
        public String VaterObjektLetzterÄnderer { get { return null; } 
                set {  } }
        
        #endregion

        #region Konstruktoren
        #endregion
    
        [Key]
        [Column("lMasterPubHolidayID")]
        public int LMasterPubHolidayID { get; set; }

        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        [Column("dtDate")]
        public DateTime DtDate { get; set; }

        /// <summary>
        /// Decimal, so the duration can hold fractional values.
        /// </summary>
        [Column("decDuration")]
        public decimal DecDuration { get; set; }

        [Column("bValidEveryYear")]
        public bool BValidEveryYear { get; set; }

        /// <summary>
        /// Non-nullable Guid, so every holiday carries a calendar key; Feiertagskalender is the
        /// matching navigation.
        /// </summary>
        [Column("feiertagskalenderid")]
        public Guid Feiertagskalenderid { get; set; }

        /// <summary>
        /// Required and up to 250 characters, so a holiday cannot pass validation without a creator
        /// name.
        /// </summary>
        [Required]
        [StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        /// <summary>
        /// A mapped column here, whereas the other master types in this document return null for
        /// LetzterÄnderer.
        /// </summary>
        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Nullable, so a holiday never changed has no change time, and LetzteÄnderung then reads
        /// null.
        /// </summary>
        [Column("letzteänderungam")]
        public Nullable<DateTime> LetzteÄnderungAm { get; set; }

        public virtual Feiertagskalender Feiertagskalender { get; set; }
    }
}
