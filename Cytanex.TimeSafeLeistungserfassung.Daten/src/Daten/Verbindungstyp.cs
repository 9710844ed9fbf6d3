/*
 * Maps a row of the Verbindungstyp table to an Entity Framework entity and exposes it as a list
 * item with change tracking. The columns are auto-properties, DisplayMember and GuidID are aliases
 * of columns, and ID, ValueMember and the parent-change members return fixed values. The
 * constructor starts the Verbindungen collection empty. The flags behind the underscore properties
 * are kept only in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
    {
    [DebuggerDisplay("Verbindungstyp: {Bezeichnung} ")]
    [System.ComponentModel.DataAnnotations.Schema.Table("Verbindungstyp")]
    public class Verbindungstyp : IDatenObjektMitGuidID, IListenObjekt, IÄnderungsverfolgung
        {
        #region Konstruktor

        /// <summary>
        /// Starts Verbindungen as an empty HashSet, so a new instance can have links added without
        /// a null check.
        /// </summary>
        public Verbindungstyp()
            {
            this.Verbindungen = new HashSet<Verbindung>();

            }
        #endregion


        #region Interne Variablen.

        /// <summary>
        /// In-memory flags behind the [NotMapped] underscore properties. They are never persisted.
        /// </summary>
        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        private bool mÄnderungDurchAnderesObjektVerursacht;

        private bool mÄnderungDurchSystemVerursacht;

        #endregion


        #region Methoden.

        /// <summary>
        /// The body is empty, so calling this has no effect.
        /// </summary>
        public void Initialisiere()
            {
            }
        #endregion


        #region Properties.

        /// <summary>
        /// The GUID identifier. GuidID reads and writes it.
        /// </summary>
        [Column("verbindungstypid")]
        public System.Guid VerbindungstypID
            {
            get;
            set;
            }

        /// <summary>
        /// Entity Framework validation rejects null, or more than 500 characters, when the entity
        /// is saved.
        /// </summary>
        [Required]
        [StringLength(500)]
        [Column("bezeichnung")]
        public string Bezeichnung
            {
            get;
            set;
            }

        [Column("aktiv")]
        public bool Aktiv
            {
            get;
            set;
            }

        [Required]
        [StringLength(250)]
        [Column("ersteller")]
        public string Ersteller
            {
            get;
            set;
            }

        [Column("erstelltam")]
        public System.DateTime ErstelltAm
            {
            get;
            set;
            }

        [Column("letzteränderer")]
        [StringLength(250)]
        public string LetzterÄnderer
            {
            get;
            set;
            }

        [Column("letzteänderungam")]
        public Nullable<System.DateTime> LetzteÄnderungAm
            {
            get;
            set;
            }


        /// <summary>
        /// Shows Bezeichnung. The setter drops the value.
        /// </summary>
        [NotMapped]
        public string DisplayMember
            {
            get => this.Bezeichnung;
            
            set
                {
                }
            }

        [NotMapped]
        public Guid GuidID
            {
            get => this.VerbindungstypID;
            
            set => this.VerbindungstypID = value;
            }

        /// <summary>
        /// Always -1, and assignments are ignored. Identity goes through GuidID.
        /// </summary>
        [NotMapped]
        public int ID
            {
            get => -1;
            
            set
                {
                }
            }

        [NotMapped]
        public IListenObjekt Instanz
            {
            get => this;
            }

        /// <summary>
        /// Alias for LetzteÄnderungAm, so it reads and writes the persisted column.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
            {
            get => this.LetzteÄnderungAm;
            
            set => this.LetzteÄnderungAm = value;
            }

        /// <summary>
        /// A Verbindungstyp has no parent object, so both parent-change members always read null
        /// and drop assignments.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> VaterObjektLetzteÄnderung
            {
            get => null;
            set
                {
                }
            }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
            {
            get => null;
            
            set
                {
                }
            }

        /// <summary>
        /// Always int.MinValue, and assignments are ignored.
        /// </summary>
        [NotMapped]
        public int ValueMember
            {
            get => int.MinValue;
            
            set
                {
                }
            }

        /// <summary>
        /// Backed by mAlsGelöschtMarkiert, so the mark is lost when the entity is reloaded.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
            {
            get => this.mAlsGelöschtMarkiert;
            
            set => this.mAlsGelöschtMarkiert = value;
            }

        [NotMapped]
        public bool _IstNeu
            {
            get => this.mIstNeu;
            set => this.mIstNeu = value;
            }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
            {
            get => this.mÄnderungDurchAnderesObjektVerursacht;
            
            set => this.mÄnderungDurchAnderesObjektVerursacht = value;
            }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
            {
            get => this.mÄnderungDurchSystemVerursacht;
            
            set => this.mÄnderungDurchSystemVerursacht = value;
            }
        #endregion


        #region Navigationseigenschaften.

        //Navigationseigenschaft.
        public virtual ICollection<Verbindung> Verbindungen
            {
            get;
            set;
            }

        #endregion
    }
}
