/*
 * Maps one cost unit row of table tCostUnit for Entity Framework and exposes it through the list
 * and data-object interfaces. The attributes give the key, the required text columns with their
 * length limits and the active flag. Every interface member marked NotMapped is computed or held
 * in memory and is not stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tCostUnit")]
    [DebuggerDisplay("TCostUnit: {StrDesignation} ")]
    public class TCostUnit : IListenObjekt, IDatenObjekt
    {
        #region Konstruktoren

        /// <summary>
        /// Starts with an empty project set, so tProjects is never null for a unit built this way.
        /// </summary>
        public TCostUnit()
        {
            tProjects = new HashSet<TProject>();
        }

        /// <summary>
        /// Sets only the designation and the key, leaving the cost unit number null.
        /// </summary>
        public TCostUnit(string pBezeichnung, int pID)
        {
            StrDesignation = pBezeichnung;
            LCostUnitID = pID;
        }

        #endregion


        #region Ableitung von IDatenobjekt

        /// <summary>
        /// In-memory flags behind _AlsGelöschtMarkiert and _IstNeu; they are not persisted.
        /// </summary>
        bool mAlsGelöschtMarkiert;

        bool mIstNeu;

        public void Initialisiere()
        {
        }

        [NotMapped]
        public string DisplayMember
        {
            // Number "K100" and designation "Material" give "K100 Material"; a null number gives "
            // Material", because string concatenation treats null as empty.
            get { return this.StrCostUnitNo + " " + this.StrDesignation; }
            // The setter discards the value, since the text is always derived.
            set { }
        }

        /// <summary>
        /// ID and ValueMember both read and write LCostUnitID, so setting either one changes the
        /// primary key.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                return LCostUnitID;
            }
            set
            {
                this.LCostUnitID = value;
            }
        }

        [NotMapped]
        public Interfaces.IListenObjekt Instanz
        {
            get
            {
                return this;
            }
        }

        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                return null;
            }

            set { }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return null;
            }

            set { }
        }

        [NotMapped]
        public int ValueMember
        {
            get
            {
                return this.LCostUnitID;
            }
            set
            {
                this.LCostUnitID = value;
            }
        }

        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get
            {
                return mAlsGelöschtMarkiert;
            }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get
            {
                return mIstNeu;
            }
            set
            {
                mIstNeu = value;
            }
        }

        #endregion

        #region Properties

        [Key]
        [Column("lCostUnitID")]
        public int LCostUnitID { get; set; }

        [Required]
        [StringLength(50)]
        [Column("strCostUnitNo")]
        public string StrCostUnitNo { get; set; }

        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        [Column("bActive")]
        public bool BActive { get; set; }

        #endregion

        #region Navigations-Properties

        /// <summary>
        /// Projects linked to this cost unit through the relationship that Entity Framework maps
        /// for this navigation.
        /// </summary>
        public virtual ICollection<TProject> tProjects { get; set; }

        #endregion

    }
}
