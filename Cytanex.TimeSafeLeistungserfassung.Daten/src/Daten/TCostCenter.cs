/*
 * Maps one row of tCostCenter to an entity used as a list entry. Its key doubles as ID and
 * ValueMember, and the shown text combines number and designation. There is no change tracking, so
 * the change fields always return null, and the deletion and newness flags exist only in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TCostCenter: {strDesignation}")]
    [Table("tCostCenter")]
    public class TCostCenter : IDatenObjekt, IListenObjekt
    {
        /// <summary>
        /// The parameterless constructor starts the employee collection as an empty HashSet.
        /// </summary>
        public TCostCenter() {
            tEmployees = new HashSet<TEmployee>();
        }

        /// <summary>
        /// Sets the designation and the key from the arguments.
        /// </summary>
        public TCostCenter(string pBezeichnung, int pID)
        {
            this.StrDesignation = pBezeichnung;
            this.LCostCenterID = pID;
        }

        public void Initialisiere()
        {
        }

        [Key]
        [Column("lCostCenterID")]
        public Int32 LCostCenterID { get; set; }

        [Required]
        [StringLength(50)]
        [Column("strCostCenterNo")]
        public String StrCostCenterNo { get; set; }

        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public String StrDesignation { get; set; }

        [Column("bActive")]
        public Boolean BActive { get; set; }

        public virtual ICollection<TEmployee> tEmployees { get; set; }

        #region IListenObjekt Members

        private Boolean mAlsGelöschtMarkiert = false;
        private Boolean mIstNeu = false;
       

        [NotMapped]
        public String DisplayMember
        {
            // Joins number and designation with a space; for example, 4100 and Entwicklung give
            // 4100 Entwicklung. The setter ignores values.
            get { return this.StrCostCenterNo + " " + this.StrDesignation; }
            set { }
        }

        /// <summary>
        /// ID and ValueMember both read and write LCostCenterID, so setting either one changes the
        /// key.
        /// </summary>
        [NotMapped]
        public Int32 ID
        {
            get { return this.LCostCenterID; }
            set { this.LCostCenterID = value; }
        }

        [NotMapped]
        public IListenObjekt Instanz
        {
            get { return this; }
        }

        /// <summary>
        /// No editor or edit time is kept for cost centers. Both properties return null and drop
        /// writes.
        /// </summary>
        [NotMapped]
        public String LetzterÄnderer
        {
            get { return null; }
            set { }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return null; }
            set { }
        }

        [NotMapped]
        public Int32 ValueMember
        {
            get { return this.LCostCenterID; }
            set { this.LCostCenterID = value; }
        }        

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert
        {
            get { return this.mAlsGelöschtMarkiert; }
            set { this.mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public Boolean _IstNeu
        {
            get { return this.mIstNeu; }
            set { this.mIstNeu = value; }
        }

        #endregion
    }
}
