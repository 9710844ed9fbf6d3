/*
 * Maps one row of table VisierungMitarbeiter, which records a date value (Per) for an employee
 * together with its creator and creation time, and uses a Guid as its key. The list and
 * change-tracking interfaces are served from these columns. DisplayMember shows Per, GuidID
 * aliases the Guid key, and LetzteÄnderung reports the creation time. The remaining interface
 * members return constants, or hold flags only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("VisierungMitarbeiter: {Per} ")]
    [Table("VisierungMitarbeiter")]
    public class VisierungMitarbeiter : IDatenObjektMitGuidID, IDatenObjekt, IListenObjekt, IÄnderungsverfolgung
    {
        #region IListenObjekt Mitglieder

        public void Initialisiere()
        {
        }

        [NotMapped]
        public string DisplayMember
        {
            get
            {
                // DateTime.ToString() uses the current culture's general format, which includes
                // the time. The list text therefore contains a time part and can differ between
                // machines with different cultures.
                return this.Per.ToString();
            }
            // The display text is always derived from Per, so assigned values are ignored.
            set
            { ;}
        }

        [NotMapped]
        public Guid GuidID
        {
            // GuidID reads and writes the mapped key column, so setting either property changes
            // the same value.
            get { return VisierungMitarbeiterid; }
            set { VisierungMitarbeiterid = value; }
        }

        [NotMapped]
        public int ID
        {
            // The integer id is not used here. It reads -1, while ValueMember reads int.MinValue,
            // so code that checks for "no id" must test the matching constant.
            get { return -1; }
            set { ; }
        }

        [NotMapped]
        public IListenObjekt Instanz
        {
            get
            {
                // Returns the entity itself rather than a copy, so changes made through Instanz
                // affect this object.
                return this;
            }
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
            // No update timestamp is stored, so the last change always equals ErstelltAm. If
            // ErstelltAm was never set, this returns DateTime.MinValue, not null.
            get { return new Nullable<DateTime>(this.ErstelltAm); }
            set { ;}
        }


        [NotMapped]
        public Nullable<DateTime> VaterObjektLetzteÄnderung
        {
            // No parent object is tracked, so both parent audit members read null and ignore
            // writes.
            get { return null; }
            set { ;}
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { ;}
        }

        [NotMapped]
        public int ValueMember { get { return int.MinValue; } set { ; } }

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

        /// <summary>
        /// Change-origin flags are NotMapped and exist only on this instance, so they are not
        /// saved.
        /// </summary>
        private bool mÄnderungDurchAnderesObjektVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        private bool mÄnderungDurchSystemVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; }
        }
        #endregion //IListenObjekt Mitglieder
        [Column("visierungmitarbeiterid")]
        public Guid VisierungMitarbeiterid { get; set; }
        [Column("mitarbeiterid")]
        public int Mitarbeiterid { get; set; }
        [Column("per")]
        public DateTime Per { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty strings. StringLength caps the creator name
        /// at 250 characters during validation.
        /// </summary>
        [Required]
        [StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }
        /// <summary>
        /// Source of LetzteÄnderung. Editing other columns does not change this value.
        /// </summary>
        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }
        /// <summary>
        /// Virtual navigation to the related TEmployee row.
        /// </summary>
        public virtual TEmployee Mitarbeiter { get; set; }
    }
}
