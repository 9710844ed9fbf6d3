/*
 * Maps one row of table tTimeSrvRpt, which holds five display and grouping flags for one sheet
 * type of an invoice report definition. The row is keyed by definition id and sheet type and
 * linked to a TInvoiceRptFile. As in TMaterialSrvRpt, the IDatenObjekt members return constants or
 * keep state only in memory, so only the flags and the key columns are stored.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tTimeSrvRpt")]
    public class TTimeSrvRpt : IDatenObjekt
    {
        public TTimeSrvRpt()
        {
        }

        #region IDatenObjekt Mitglieder

        [NotMapped]
        public int ID
        {
            // Rows are identified only by the composite key, so ID always reads int.MinValue and
            // any value written to it is discarded.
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
            // No audit columns are mapped, so both the editor and the change-time members read
            // null and ignore writes.
            get { return null; }
            set { ;}
        }


        private bool mAlsGelöschtMarkiert;
        /// <summary>
        /// Marker flags are NotMapped and live only on this instance. They reset to false when the
        /// row is loaded again.
        /// </summary>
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

        [Column("bDspEffectiveDuration")]
        public bool BDspEffectiveDuration { get; set; }

        [Column("bDspGlobalInvEntries")]
        public bool BDspGlobalInvEntries { get; set; }

        [Column("bGroupByProjectGroups")]
        public bool BGroupByProjectGroups { get; set; }

        [Column("bDspTextOnly")]
        public bool BDspTextOnly { get; set; }

        [Column("bDspNoText")]
        public bool BDspNoText { get; set; }

        /// <summary>
        /// The application assigns both key values, and each pair must be unique. For example,
        /// definition 7 can hold one row for sheet type 0 and another for sheet type 1.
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
        /// Virtual navigation to the report file row that this time section belongs to.
        /// </summary>
        public virtual TInvoiceRptFile TInvoiceRptFile { get; set; }
    }


}
