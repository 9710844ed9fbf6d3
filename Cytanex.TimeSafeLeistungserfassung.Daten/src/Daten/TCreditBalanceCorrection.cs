/*
 * Maps one row of tCreditBalanceCorrections, a dated correction for an employee, to an entity with
 * three optional values: a time correction, a holiday claim and a carry-over. IstFerienanspruch
 * classifies the row. _Korrektur converts the time correction between its stored integer and a
 * text form. The change-tracking members return null, and the deletion and newness flags live only
 * in memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TCreditBalanceCorrection: {LCredBalCorrID} ")]
    [Table("tCreditBalanceCorrections")]
    public class TCreditBalanceCorrection : IDatenObjekt
    {
        public void Initialisiere()
        {
        }

        [Key]
        [Column("lCredBalCorrID")]
        public Int32 LCredBalCorrID { get; set; }

        [Column("lEmployeeID")]
        public Int32 LEmployeeID { get; set; }

        /// <summary>
        /// This nullable integer is handled through _Korrektur; null means the row has no time
        /// correction.
        /// </summary>
        [Column("lTimeCorr")]
        public Int32? LTimeCorr { get; set; }

        [Column("decHolidayClaim")]
        public Decimal? DecHolidayClaim { get; set; }

        [Column("decCarry")]
        public Decimal? DecCarry { get; set; }

        [Column("dtDate")]
        public DateTime DtDate { get; set; }

        [StringLength(500)]
        [Column("strRemarks")]
        public String StrRemarks { get; set; }

        public virtual Daten.TEmployee TEmployee { get; set; }

        private bool mAlsGelöschtMarkiert = false;
        private bool mIstNeu = false;
        /// <summary>
        /// Stays null until IstFerienanspruch is assigned, which lets the getter fall back to the
        /// stored data.
        /// </summary>
        private bool? mIstFerienanspruch = null;

        #region IListenObjekt Members

        [NotMapped]
        public Int32 ID
        {
            get { return LCredBalCorrID; }
            set { this.LCredBalCorrID = value; }
        }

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

        [NotMapped]
        public Boolean IstFerienanspruch
        {
            get
            {
                // An explicit assignment takes precedence; otherwise the row counts as a holiday
                // claim exactly when DecHolidayClaim has a value. Example: a loaded row with
                // DecHolidayClaim 2.5 reads true, and assigning false makes it read false while
                // DecHolidayClaim stays 2.5.
                return mIstFerienanspruch != null ? mIstFerienanspruch.Value : DecHolidayClaim.HasValue;
            }

            set
            {
                mIstFerienanspruch = value;
            }
        }
        
        [NotMapped]
        public string _Korrektur { 
            get {
                // Null stays null, so a missing correction shows as no text; otherwise
                // KonvertierFunktionen.SekundenToString formats the stored value.
                return (LTimeCorr == null) ? null : KonvertierFunktionen.SekundenToString(LTimeCorr.Value);
            }

            set {
                // Empty or whitespace input clears the correction instead of being parsed.
                if (String.IsNullOrWhiteSpace(value))
                {
                    LTimeCorr = null;
                }
                else
                {
                    // The result of SekundenFromString is cast to int before it is stored. The
                    // getter above then formats it back with the matching helper from
                    // KonvertierFunktionen.
                    var sekunden = (int) KonvertierFunktionen.SekundenFromString(value, true, true);
                    LTimeCorr = sekunden;
                }
            }
        }
    }
}
