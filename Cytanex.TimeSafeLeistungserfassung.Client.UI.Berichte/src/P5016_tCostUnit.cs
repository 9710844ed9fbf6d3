/*
 * Maps rows of the tCostUnit table for Entity Framework. Data annotations give the key, the
 * required columns and their maximum lengths, and a navigation collection holds the related budget
 * rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.ComponentModel.DataAnnotations;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [Table("tCostUnit")]
    public class P5016_tCostUnit
    {
        public P5016_tCostUnit()
        {
            // Starts the collection empty so a new object can take budget rows without a null
            // check.
            C_KSTKTRBudget = new HashSet<P5016_KSTKTRBudget>();
        }

        [Key]
        public int lCostUnitID { get; set; }

        [Required]
        [StringLength(50)]
        public string strCostUnitNo { get; set; }

        [Required]
        [StringLength(100)]
        public string strDesignation { get; set; }

        public bool bActive { get; set; }

        public virtual ICollection<P5016_KSTKTRBudget> C_KSTKTRBudget { get; set; }
    }
}
