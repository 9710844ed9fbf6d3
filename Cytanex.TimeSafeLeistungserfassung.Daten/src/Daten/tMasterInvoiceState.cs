/*
 * Maps one invoice state row to an Entity Framework entity that also works as a list item and data
 * object. The table name is the singular tMasterInvoiceState, unlike the other tables here. The
 * named constructor chains to the parameterless one before setting the designation and key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Invoice state row. It has two constructors, and both set up
    /// tInvoices.
    /// </summary>
    [DebuggerDisplay("TMasterInvoiceState: {StrDesignation}")]
    [Table("tMasterInvoiceState")]
    public class TMasterInvoiceState : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt
    {
        #region Member

        /// <summary>
        /// Both flags live only in memory and start false.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        /// <summary>
        /// Builds an unsaved state with a given name and ID. tInvoices starts as an empty
        /// collection.
        /// </summary>
        public TMasterInvoiceState(string pBezeichnung, int pID) : this()
        {
            // The constructor leaves _IstNeu false, so a caller that needs the object treated as
            // new must set it.
            StrDesignation = pBezeichnung;
            // pID goes straight into the key, so ID and ValueMember then return the same number.
            LMasterInvoiceStateID = pID;

        }
        /// <summary>
        /// No body; nothing is prepared after loading.
        /// </summary>
        public void Initialisiere()
        {
        }
        #endregion

        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return StrDesignation; } set { StrDesignation = value; } }

        [NotMapped]
        public Int32 ID { get { return LMasterInvoiceStateID; } set { LMasterInvoiceStateID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }
 
        /// <summary>
        /// No audit is kept for states: null on read, writes dropped.
        /// </summary>
        [NotMapped]
        public String LetzterÄnderer { get { return null; } set { } }
        
        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung { get { return null; } set { } }
        
        [NotMapped]
        public Int32 ValueMember { get { return LMasterInvoiceStateID; } set { LMasterInvoiceStateID = value; } }

        #endregion
        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }


        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        #endregion

        #region Konstruktoren
        
        public TMasterInvoiceState()
        {
            tInvoices = new HashSet<TInvoice>();
        }

        #endregion

        /// <summary>
        /// ID and ValueMember both read and write this key.
        /// </summary>
        [Key]
        [Column("lMasterInvoiceStateID")]
        public int LMasterInvoiceStateID { get; set; }

        /// <summary>
        /// Required and at most 100 characters. The named constructor does not check pBezeichnung,
        /// so a null is caught only at validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }
    
        public virtual ICollection<TInvoice> tInvoices { get; set; }
    }
}
