/*
 * Maps one row of table tMaterialSrvRpt, which holds one display flag for one sheet type of an
 * invoice report definition, and links the row to a TInvoiceRptFile. The IDatenObjekt members
 * either return fixed values or keep flags in memory, so none of them reach the database.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tMaterialSrvRpt")]
    public class TMaterialSrvRpt : IDatenObjekt
    {
        public TMaterialSrvRpt()
        {
        }

        #region IDatenObjekt Mitglieder

        [NotMapped]
        public int ID
        {
            // A single integer cannot identify a row here, so ID always reads int.MinValue and
            // assigned values are dropped. Rows are found by the two-column key instead.
            get { return int.MinValue; }
            set { ;}
        }

        [NotMapped]
        public string LetzterÄnderer
        {
            get { return null; }
            set { ;}
        }


        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung
        {
            get { return null; }
            set { ;}
        }


        /// <summary>
        /// Kept only in memory because the property is NotMapped, so the flag is lost when the row
        /// is loaded again.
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

        public void Initialisiere()
        {
        }

        #endregion //IDatenObjekt Mitglieder

        [Column("bDspEffectiveAmount")]
        public bool BDspEffectiveAmount { get; set; }

        /// <summary>
        /// Key orders 0 and 1 form the composite key (definition id, sheet type).
        /// DatabaseGeneratedOption.None means the caller must set both values before inserting,
        /// e.g. definition 5 with sheet type 2.
        /// </summary>
        [Key]
        [Column("lInvoiceRptDefinitionID", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LInvoiceRptDefinitionID { get; set; }



        [Key]
        [Column("lSheetType", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LSheetType { get; set; }



        /// <summary>
        /// Navigation to the related report file row. It is virtual, so an Entity Framework proxy
        /// can override it.
        /// </summary>
        public virtual TInvoiceRptFile TInvoiceRptFile { get; set; }
    }
}
