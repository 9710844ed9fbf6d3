using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Struktur für Tabelle tTools
    /// </summary>
    [Table("tTools")]
    public class TTool
    {
        /// <summary>
        /// Spalte lToolID
        /// </summary>
        [Key]		
        [Column("lToolID")]
        public int LToolID { get; set; }

        /// <summary>
        /// Spalte lEmployeeID
        /// </summary>		
        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        /// <summary>
        /// Spalte strDesignation
        /// </summary>		
        [Required]		
        [StringLength(100)]		
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        /// <summary>
        /// Spalte strPath
        /// </summary>		
        [Required]		
        [StringLength(500)]		
        [Column("strPath")]
        public string StrPath { get; set; }

        /// <summary>
        /// Spalte strRemarks
        /// </summary>		
        [StringLength(500)]		
        [Column("strRemarks")]
        public string StrRemarks { get; set; }

        /// <summary>
        /// Virtuelle Eigenschaften
        /// </summary>
        public virtual TEmployee TEmployee { get; set; }

        /// <summary>
        /// The lower-case name breaks the naming pattern; renaming it could change the navigation
        /// name that EF maps.
        /// </summary>
        public virtual ICollection<TToolsLoaded> tToolsLoaded { get; set; }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public TTool() 
        {
            // Starts empty so tools can be added before EF loads them; each load record refers to
            // its tool through LToolID.
            tToolsLoaded = new HashSet<TToolsLoaded>();
        }
    }

    /// <summary>
    /// Struktur für Tabelle tToolsLoaded
    /// </summary>
    [Table("tToolsLoaded")]
    public class TToolsLoaded
    {
        /// <summary>
        /// Spalte lToolLoadedID
        /// </summary>
        [Key]		
        [Column("lToolLoadedID")]
        public int LToolLoadedID { get; set; }
		
        /// <summary>
        /// Spalte lToolID
        /// </summary>		
        [Column("lToolID")]
        public int LToolID { get; set; }

        /// <summary>
        /// Virtuelle Eigenschaften
        /// </summary>
        public virtual TTool TTool { get; set; }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public TToolsLoaded() { }
    }
}
