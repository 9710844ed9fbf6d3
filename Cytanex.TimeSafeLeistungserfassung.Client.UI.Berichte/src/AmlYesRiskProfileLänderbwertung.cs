/*
 * Country rating entity mapped to the RiskProfileLänderbwertung table, with an unmapped enum view
 * over the stored integer PCI factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [Table("RiskProfileLänderbwertung")]
    public class RiskProfileLänderbwertung
    {
        public Guid ID { get; set; }

        [StringLength(255)]
        public string LandName { get; set; }

        public int? BlackGreyListStatus { get; set; }

        public int? PciRisikoFaktor { get; set; }

        [NotMapped]
        public RiskProfileLänderbwertungDB.PciRange.PciRangeWert PciScoreRange
        {
            // A null factor becomes 0, then the number is parsed as text, so a null factor reads
            // as the enum value 0.
            get { return (RiskProfileLänderbwertungDB.PciRange.PciRangeWert)Enum.Parse(typeof(RiskProfileLänderbwertungDB.PciRange.PciRangeWert), this.PciRisikoFaktor.GetValueOrDefault().ToString()); }
            // The enum's integer is stored, so any assignment makes the factor non-null.
            set { PciRisikoFaktor = (int)value; }
        }
    }
}
