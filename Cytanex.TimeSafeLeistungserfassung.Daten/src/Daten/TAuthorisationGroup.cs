using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TAuthorisationGroup: {StrDesignation} ")]
    [Table("tAuthorisationGroup")]
    public class TAuthorisationGroup : IListenObjekt, IDatenObjekt, IBerechtigung
    {
        private DateTime? mLetzteÄnderung;
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;



        /// <summary>
        /// MitarbeiterListe stays null with this constructor; only the parameterless one creates
        /// the set.
        /// </summary>
        public TAuthorisationGroup(string pBezeichnung, int pID)
        {
            StrDesignation = pBezeichnung;
            LAuthorisationGroupID = pID;
        }

        /// <summary>
        /// Kann von Klassen, die dieses Interface verwenden, bei Bedarf zur Prüfung, ob die Objekte korrekt initialisiert wurden, verwendet werden.
        /// </summary>
        public void Initialisiere() { }

        /// <summary>
        /// Der Inhalt dieser Property wird im UI in der jeweiligen Liste angezeigt.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get => StrDesignation;
            set => StrDesignation = value;
        }

        /// <summary>
        /// Alle für das Rechteverwaltungsobjekt relevanten Flag-Werte des gewünschten Typs.
        /// </summary>
        [NotMapped]
        public string Flags
        {
            // Flags reads and writes StrRights directly, so IBerechtigung consumers change the
            // persisted rights string; because StrRights is Required, an empty flag set cannot be
            // null when saved.
            get => StrRights;
            set => StrRights = value;
        }

        /// <summary>
        /// Rückgabe des Primärschlüssels.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get => LAuthorisationGroupID;
            set => LAuthorisationGroupID = value;
        }

        [NotMapped]
        public IListenObjekt Instanz => this;

        [NotMapped]
        public string LetzterÄnderer
        {
            // The getter always returns null and the setter ignores its value, so no editor is
            // stored for a permission group.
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
            get => LAuthorisationGroupID;
            set => LAuthorisationGroupID = value;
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

        #region IBerechtigung

        /// <summary>
        /// Liefert die Instanz dieses Objektes, der alle übergeordneten Objekte untergeordnet sind.
        /// </summary>
        [NotMapped]
        public IBerechtigung ÜbergeordneteBerechtigung => null;

        #endregion IBerechtigung

        /// <summary>
        /// Entity Framework uses this constructor; the set is created up front so navigation code
        /// can add members before the first load.
        /// </summary>
        public TAuthorisationGroup()
        {
            MitarbeiterListe = new HashSet<TEmployee>();
        }

        [Key]
        [Column("lAuthorisationGroupID")]
        public int LAuthorisationGroupID { get; set; }

        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        /// <summary>
        /// Both strings share the limit of 100 characters, so a rights string written through Flags
        /// that is longer than 100 characters fails validation on save.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strRights")]
        public string StrRights { get; set; }

        public virtual ICollection<TEmployee> MitarbeiterListe { get; set; }
    }
}
