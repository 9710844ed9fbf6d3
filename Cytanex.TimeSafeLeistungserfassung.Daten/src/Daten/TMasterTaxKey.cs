/*
 * Maps a tax key row of tMasterTaxKeys to an Entity Framework entity and serves it through the
 * list and data-object interfaces. The row itself is small: an ID, a passive account, a
 * designation and an active flag. It is, however, the target of many relations, so the constructor
 * gives every collection navigation an empty HashSet. The expense and material master types in
 * this document refer to it through their nullable LTaxKeyID and their TMasterTaxKey reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TMasterTaxKey: {StrDesignation}")]
    [Table("tMasterTaxKeys")]
    public class TMasterTaxKey : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt
    {
        #region Member

        /// <summary>
        /// Not a column, so a loaded tax key always starts unmarked.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        
        #endregion 
        /// <summary>
        /// No body; nothing is derived after loading.
        /// </summary>
        public void Initialisiere()
        {
        }
        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return StrDesignation; } set { StrDesignation = value; } }
        
        [NotMapped]
        public Int32 ID { get { return LMasterTaxKeyID; } set { LMasterTaxKeyID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }
        
        /// <summary>
        /// No audit is kept for tax keys: null on read, writes ignored.
        /// </summary>
        [NotMapped]
        public String LetzterÄnderer { get { return null;} set{}}
        
        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung { get{return null;} set {} }
        
        /// <summary>
        /// Second alias of the key, next to ID; writing either changes LMasterTaxKeyID.
        /// </summary>
        [NotMapped]
        public Int32 ValueMember { get { return LMasterTaxKeyID; } set { LMasterTaxKeyID = value; } }
        #endregion

        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }

        
        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        #endregion

        #region Konstruktoren
        
        public TMasterTaxKey()
        {
            // All fourteen collection navigations start as empty sets, so related rows can be
            // added to a new tax key without null checks. The single TMasterAccount reference is
            // left null.
            tAccPayments = new HashSet<TAccPayment>();
            tActivities = new HashSet<TActivity>();
            tContacts = new HashSet<TContact>();
            tExpenseServices = new HashSet<TExpenseService>();
            tFeeTasks = new HashSet<TFeeTask>();
            tLumpSums = new HashSet<TLumpSum>();
            tMasterActivities = new HashSet<TMasterActivity>();
            tMasterExpenses = new HashSet<TMasterExpense>();
            tMasterMaterials = new HashSet<TMasterMaterial>();
            tMaterialServices = new HashSet<TMaterialService>();
            tProjects = new HashSet<TProject>();
            Gültigkeiten = new HashSet<TTaxKeyValidity>();
            tTimeServices = new HashSet<TTimeService>();
            ZuAbschlagVorlagen = new HashSet<ZuAbschlagVorlage>();
        }


        #endregion
    
        [Key]
        [Column("lMasterTaxKeyID")]
        public int LMasterTaxKeyID { get; set; }

        /// <summary>
        /// Non-null int, so every tax key holds an account ID; TMasterAccount is the class's only
        /// account reference.
        /// </summary>
        [Column("lPassiveAccountID")]
        public int LPassiveAccountID { get; set; }

        /// <summary>
        /// Required and at most 100 characters; DisplayMember writes through to it.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        [Column("bActive")]
        public bool BActive { get; set; }
    
        /// <summary>
        /// Virtual collection navigations, which let Entity Framework substitute lazy-loading
        /// proxies when those are enabled.
        /// </summary>
        public virtual ICollection<TAccPayment> tAccPayments { get; set; }
        public virtual ICollection<TActivity> tActivities { get; set; }
        public virtual ICollection<TContact> tContacts { get; set; }
        public virtual ICollection<TExpenseService> tExpenseServices { get; set; }
        public virtual ICollection<TFeeTask> tFeeTasks { get; set; }
        public virtual ICollection<TLumpSum> tLumpSums { get; set; }
        public virtual TMasterAccount TMasterAccount { get; set; }
        public virtual ICollection<TMasterActivity> tMasterActivities { get; set; }
        public virtual ICollection<TMasterExpense> tMasterExpenses { get; set; }
        public virtual ICollection<TMasterMaterial> tMasterMaterials { get; set; }
        public virtual ICollection<TMaterialService> tMaterialServices { get; set; }
        public virtual ICollection<TProject> tProjects { get; set; }
        public virtual ICollection<TTaxKeyValidity> Gültigkeiten { get; set; }
        public virtual ICollection<TTimeService> tTimeServices { get; set; }
        public virtual ICollection<ZuAbschlagVorlage> ZuAbschlagVorlagen { get; set; }
    }
}
