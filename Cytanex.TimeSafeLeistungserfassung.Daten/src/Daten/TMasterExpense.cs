/*
 * Maps one row of the tMasterExpenses table to an Entity Framework entity and also serves it to
 * the program's list and data-object interfaces. The mapped properties carry the stored columns.
 * The NotMapped members adapt those columns: DisplayMember edits the designation, ID and
 * ValueMember both read and write the key, and two flags hold state in memory. The constructor
 * prepares the expense entry collection. The virtual references point at the linked account,
 * currency and tax key rows.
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
    [DebuggerDisplay("TMasterExpense: {StrDesignation} ")]
    [Table("tMasterExpenses")]
    public class TMasterExpense : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt
    {
        #region Member

        /// <summary>
        /// Deletion mark held only in memory. It starts false on every new or loaded instance and
        /// is never written to the table.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        /// <summary>
        /// Nothing is derived from the loaded row for this type, so the method has no body.
        /// </summary>
        public void Initialisiere()
        {
        }
        #endregion

        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return StrDesignation; } set { StrDesignation = value; } }

        [NotMapped]
        public Int32 ID { get { return LMasterExpenseID; } set { LMasterExpenseID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }
 
        /// <summary>
        /// No change audit is kept for expenses: the getter always returns null and any assignment
        /// is discarded.
        /// </summary>
        [NotMapped]
        public String LetzterÄnderer { get { return null; } set { } }
        
        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung { get { return null; } set { } }
        
        /// <summary>
        /// Same key as ID, so writing either one changes LMasterExpenseID.
        /// </summary>
        [NotMapped]
        public Int32 ValueMember { get { return LMasterExpenseID; } set { LMasterExpenseID = value; } }

        #endregion
        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }


        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        #endregion

        #region Konstruktoren
        
        public TMasterExpense()
        {
            // An empty HashSet lets callers add entries to a new expense without first checking
            // for a null collection.
            Speseneinträge = new HashSet<TExpenseService>();
        }

        #endregion

        [Key]
        [Column("lMasterExpenseID")]
        public int LMasterExpenseID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        /// <summary>
        /// Nullable, so an expense may have no tax key, whereas LIncomeAccountID and LCurrencyID
        /// are non-null ints and always hold a value.
        /// </summary>
        [Column("lTaxKeyID")]
        public Nullable<int> LTaxKeyID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        /// <summary>
        /// Required rejects a null or empty designation during validation, and StringLength caps it
        /// at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_en")]
        public string Bezeichnung_en { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_fr")]
        public string Bezeichnung_fr { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_it")]
        public string Bezeichnung_it { get; set; }

        /// <summary>
        /// Both cost columns are nullable, so readers must handle a missing amount.
        /// </summary>
        [Column("decInternallyCosts")]
        public Nullable<decimal> DecInternallyCosts { get; set; }

        [Column("decExternallyCosts")]
        public Nullable<decimal> DecExternallyCosts { get; set; }

        [Column("bActive")]
        public bool BActive { get; set; }

        [Column("lExpenseAccountID")]
        public Nullable<int> LExpenseAccountID { get; set; }

        [Column("bUseForInternAccounting")]
        public bool BUseForInternAccounting { get; set; }

        public virtual ICollection<TExpenseService> Speseneinträge { get; set; }
        /// <summary>
        /// The class has two TMasterAccount references, and no attribute here says which goes with
        /// LIncomeAccountID and which with LExpenseAccountID.
        /// </summary>
        public virtual TMasterAccount TMasterAccount { get; set; }
        public virtual TMasterAccount TMasterAccount2 { get; set; }
        public virtual TMasterCurrency TMasterCurrency { get; set; }
        public virtual TMasterTaxKey TMasterTaxKey { get; set; }
    }
}
