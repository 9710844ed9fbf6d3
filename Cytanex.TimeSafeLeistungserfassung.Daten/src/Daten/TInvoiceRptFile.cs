/*
 * Maps one row of the tInvoiceRptFile table: for a pair of invoice report definition and sheet
 * type it stores an optional printer, a report file name of up to 200 characters, an optional
 * individual report id and an optional report definition Guid, with navigation properties to the
 * related report rows. The IDatenObjekt members supply an integer ID computed from the two key
 * columns. The change-tracking members return null, and only the deleted and new flags keep state
 * in private fields.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing.Printing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tInvoiceRptFile")]
    public class TInvoiceRptFile : IDatenObjekt
    {
        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        #region An Datenbank übertragene Eigenschaften

        /// <summary>
        /// Second part of the composite key (Order = 1, after LSheetType). With
        /// DatabaseGeneratedOption.None the caller must assign both key values before inserting.
        /// </summary>
        [Key,
         Column("lInvoiceRptDefinitionID", Order = 1),
         DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LInvoiceRptDefinitionID { get; set; }

        [Key,
         Column("lSheetType", Order = 0),
         DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LSheetType { get; set; }

        [Column("lPrinterID")]
        public int? LPrinterID { get; set; }

        [StringLength(200),
         Column("strInvRptFile")]
        public string StrInvRptFile { get; set; }

        [Column("lIndRptID")]
        public int? LIndRptID { get; set; }
        [Column("berichtsdefinitionid")]
        public Guid? Berichtsdefinitionid { get; set; }

        #endregion An Datenbank übertragene Eigenschaften

        #region Navigationseigenschaften

        public virtual BerichtsDefinition BerichtsDefinition { get; set; }

        public virtual TExpenseSrvRpt tExpenseSrvRpt { get; set; }

        public virtual TInvoiceRptDefinition TInvoiceRptDefinition { get; set; }

        public virtual TMaterialSrvRpt tMaterialSrvRpt { get; set; }

        public virtual TTimeSrvRpt tTimeSrvRpt { get; set; }

        public virtual TPrinter TPrinter { get; set; }

        #endregion Navigationseigenschaften

        #region Eigenschaften, die nicht an die Datenbank übertragen werden

        [NotMapped]
        public int ID
        {
            get
            {
                // Combines both key parts as 29 * LInvoiceRptDefinitionID + LSheetType, since
                // int.GetHashCode returns the value itself; e.g. definition 3 and sheet type 2
                // give 89. Different pairs can map to the same value, such as (1, 0) and (0, 29),
                // and assigning ID has no effect.
                int hash = 0;
                hash = 29 * hash + LInvoiceRptDefinitionID.GetHashCode();
                hash = 29 * hash + LSheetType.GetHashCode();
                return hash;
            }
            set
            {
            }
        }
        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return null;
            }
            set
            {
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
        #endregion Eigenschaften, die nicht an die Datenbank übertragen werden

        public void Initialisiere()
        {
        }
    }
}
