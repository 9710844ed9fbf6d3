/*
 * Maps the project-document table's columns: the key, the owning project's ID and a required file
 * path of at most 550 characters, plus the owning project.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public partial class TProjectDocument
    {
        [Key]
        [Column("lProjectDocumentID")]
        public int LProjectDocumentID { get; set; }
        /// <summary>
        /// Foreign key to the owning project that TProject navigates to.
        /// </summary>
        [Column("lProjectID")]
        public int LProjectID { get; set; }
        [Required]
        [StringLength(550)]
        [Column("strFilename")]
        public string StrFilename { get; set; }

        public virtual TProject TProject { get; set; }
    }
}
