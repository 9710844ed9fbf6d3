/*
 * Maps one row of the MandantEinstellung table, keyed by a Guid, to an entity that links a
 * Bankverbindung, a FIBUSchnittstelle and a set of projects. The database columns are plain
 * properties. The NotMapped interface members adapt the row to list and change-tracking code:
 * identity goes through GuidID rather than the integer ID, and the display text is Bezeichnung.
 * The flags for deletion, newness and the source of a change live only in private fields, so they
 * are lost when the entity is reloaded.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;


namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("Mandanteinstellung: {Bezeichnung} ")]
    [Table("MandantEinstellung")]
    public class MandantEinstellung : IDatenObjektMitGuidID, IDatenObjekt, IListenObjekt, IÄnderungsverfolgung
    {
        /// <summary>
        /// Starts Projekte as an empty HashSet so that callers can add projects to a newly created
        /// entity without a null check.
        /// </summary>
        public MandantEinstellung()
        {
            this.Projekte = new HashSet<TProject>();
        }

        [Column("mandanteinstellungid")]
        public System.Guid MandantEinstellungID { get; set; }

        /// <summary>
        /// The property is named after the bank connection but maps to the column esrdefinitionid.
        /// The obsolete ESRDefinition alias at the end reads and writes the same Bankverbindung
        /// navigation.
        /// </summary>
        [Column("esrdefinitionid")]
        public System.Guid BankverbindungID { get; set; }

        [Column("fibuschnittstelleid")]
        public System.Guid Fibuschnittstelleid { get; set; }

        [Required]
        [StringLength(250)]
        [Column("bezeichnung")]
        public string Bezeichnung { get; set; }

        [StringLength(250)]
        [Column("mwstnruid")]
        public string MWStNrUID { get; set; }

        /// <summary>
        /// Nullable, so a row with no next invoice number holds null rather than zero.
        /// </summary>
        [Column("naechsterechnungsnr")]
        public Nullable<Int32> NaechsteRechnungsNr { get; set; }

        [Column("pdfarchivdateisystempfad")]
        public string PdfArchivDateisystemPfad { get; set; }

        [Required]
        [StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        public virtual Bankverbindung Bankverbindung { get; set; }
        
        public virtual FIBUSchnittstelle FIBUSchnittstelle { get; set; }
        
        public virtual ICollection<TProject> Projekte { get; set; }


        // ohne Datenbankentsprechung, nur für die Anzeige in der ListView notwendig

        #region IListenObjekt Members

        private Boolean mAlsGelöschtMarkiert = false;
        /// <summary>
        /// Like the deletion flag above, these three flags exist only in memory and start false for
        /// every new or reloaded instance.
        /// </summary>
        private Boolean mIstNeu = false;
        private Boolean mÄnderungDurchAnderesObjektVerursacht = false;
        private Boolean mÄnderungDurchSystemVerursacht = false;

        public void Initialisiere()
        {
        }

        /// <summary>
        /// The list display text is Bezeichnung. The setter discards assigned values, so list
        /// controls cannot rename the entry through it.
        /// </summary>
        [NotMapped]
        public String DisplayMember
        {
            get { return this.Bezeichnung; }
            set { }
        }

        /// <summary>
        /// The integer ID is fixed at -1 and ignores writes, since the identity of this entity is
        /// the Guid exposed through GuidID. Any code that matches entries by ID sees every instance
        /// with the same value.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get { return -1; }
            set { }
        }

        [NotMapped]
        public IListenObjekt Instanz
        {
            get { return this; }
        }

        /// <summary>
        /// Forwards to LetzteÄnderungAm, so change tracking through the interface reads and writes
        /// the persisted column letzteänderungam.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return this.LetzteÄnderungAm; }
            set { this.LetzteÄnderungAm = value; }
        }

        /// <summary>
        /// There is no parent object here, so both parent change fields return null and ignore
        /// writes.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return null;}
            set {}
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set {}
        }

        /// <summary>
        /// ValueMember is always Int32.MinValue and ignores writes.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get { return Int32.MinValue; }
            set { }
        }

        #endregion

        #region IDatenObjekt Members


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


        [NotMapped]
        public Boolean _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return this.mÄnderungDurchAnderesObjektVerursacht; }
            set { this.mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        [NotMapped]
        public Boolean _ÄnderungDurchSystemVerursacht
        {
            get { return this.mÄnderungDurchSystemVerursacht; }
            set { this.mÄnderungDurchSystemVerursacht = value; }
        }

        #endregion

        #region IDatenObjektMitGuidID Members

        /// <summary>
        /// GuidID is an alias of MandantEinstellungID, so setting it changes that column's value
        /// for this entity.
        /// </summary>
        [NotMapped]
        public Guid GuidID
        {
            get { return MandantEinstellungID; }
            set { MandantEinstellungID = value; }
        }

        #endregion

        #region Pseudo-Eigenschaften
        /// <summary>
        /// Pseudo-Eigenschaft, die nur auf Bankverbindung zugreift, da urspünglich der ESR zugrundelag.
        /// 
        /// Veraltet, da Bankverbindung verwendet werden soll.
        /// </summary>
        [Obsolete("Eigenschaft 'Bankverbindung' verwenden!")]
        [NotMapped]
        public Bankverbindung ESRDefinition { get { return this.Bankverbindung; } set { this.Bankverbindung = value; } }


        #endregion
    }
}
