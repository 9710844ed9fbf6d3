using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TDepartment: {StrDesignation} ")]
    [Table("tDepartment")]
    public class TDepartment : IDatenObjekt, IListenObjekt
    {
        /// <summary>
        /// Held only in memory; because LetzteÄnderung is not mapped, the value is lost when the
        /// entity is reloaded from the database.
        /// </summary>
        private DateTime? mLetzteÄnderung;
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        /// <summary>
        /// Kann von Klassen, die dieses Interface verwenden, bei Bedarf zur Prüfung, ob die Objekte korrekt initialisiert wurden, verwendet werden.
        /// </summary>
        public void Initialisiere() { }

        /// <summary>
        /// This constructor does not create MitarbeiterListe, so the collection stays null until
        /// Entity Framework or the caller assigns it.
        /// </summary>
        public TDepartment(string pBezeichnung, int pID)
        {
            StrDesignation = pBezeichnung;
            LDepartmentID = pID;
        }

        /// <summary>
        /// Der Inhalt dieser Property wird im UI in der jeweiligen Liste angezeigt.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            // DisplayMember, ValueMember and ID are aliases of the mapped columns, so setting one
            // changes what is stored for StrDesignation or LDepartmentID.
            get => StrDesignation;
            set => StrDesignation = value;
        }

        //... Die Eigenschaft "Flags" wird für dieses Interface nicht benötigt
        //... und daher nicht implementiert.

        /// <summary>
        /// Rückgabe des Primärschlüssels.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get => LDepartmentID;
            set => LDepartmentID = value;
        }

        [NotMapped]
        public IListenObjekt Instanz => this;

        [NotMapped]
        public string LetzterÄnderer
        {
            // The setter discards its value and the getter always returns null, so callers cannot
            // record an editor on a department.
            get => null;
            set { }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get => mLetzteÄnderung;
            set => mLetzteÄnderung = value;
        }

        /// <summary>
        /// Der Inhalt dieser Property stellt die referenzierte ID dar.
        /// Wird z.B. beim Befüllen von Auswahllisten (Combos) verwendet.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get => LDepartmentID;
            set => LDepartmentID = value;
        }

        #region IDatenObjekt

        /// <summary>
        /// Spezifiziert, ob das Objekt als gelöscht markiert ist oder nicht.
        /// Achtung: Dieses Feld darf nicht in die Datenbank gespeichert werden (Entity Framework)!
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get => mAlsGelöschtMarkiert;
            set => mAlsGelöschtMarkiert = value;
        }

        /// <summary>
        /// Dieser Wert gibt an ob das Objekt erst in der Datenbank gespeichert werden muss.
        /// Achtung: Dieses Feld darf nicht in die Datenbank gespeichert werden (Entity Framework)!
        /// </summary>
        [NotMapped]
        public bool _IstNeu
        {
            get => mIstNeu;
            set => mIstNeu = value;
        }

        #endregion IDatenObjekt

        /// <summary>
        /// Entity Framework creates instances through this parameterless constructor; the
        /// collection is set here so that code adding employees to a new department never meets a
        /// null.
        /// </summary>
        public TDepartment()
        {
            MitarbeiterListe = new HashSet<TEmployee>();
        }

        [Key]
        [Column("lDepartmentID")]
        public int LDepartmentID { get; set; }

        /// <summary>
        /// Required and the limit of 100 characters are checked on save, and DisplayMember writes
        /// into this same column, so list edits are bound by them too.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        public virtual ICollection<TEmployee> MitarbeiterListe { get; set; }
    }
}
