/*
 * Models one stored financial-accounting interface row whose export format is held as an integer
 * code in the Format column and resolved on demand through the FIBUExportFormate.Instanz lookup.
 * FormatBezeichnung and FormatBeschreibung both go through that lookup, so they depend on Format
 * holding a value the lookup knows. Identity is carried by the Guid key; the integer ID and
 * ValueMember are fixed at int.MinValue. Change-tracking flags live only in private fields behind
 * NotMapped properties. Parent-object tracking is stubbed: its getters return null and its setters
 * discard the value.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    #region FIBUSchnittstelle

    /// <summary>
    /// FIBUSchnittstelle
    /// </summary>
    [DebuggerDisplay("FIBUSchnittstelle: {Bezeichnung} ")]
    [Table("FIBUSchnittstelle")]
    public class FIBUSchnittstelle : IDatenObjektMitGuidID, IListenObjekt, IÄnderungsverfolgung
    {
        #region Felder

        /// <summary>
        /// Backing fields for the tracking flags; since their wrapper properties are NotMapped,
        /// these states exist only on the object in memory and are not written to the table.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion Felder

        #region IDatenObjekt Members

        /// <summary>
        /// Does nothing, so calling it on a new or loaded object changes no state.
        /// </summary>
        public void Initialisiere()
        {
        }

        #endregion IDatenObjekt Members

        /// <summary>
        /// FormatBezeichnung
        /// </summary>
        [NotMapped]
        public string FormatBezeichnung
        { 
            get 
            {
                // Reads through FIBUExportFormat, so every call repeats the lookup on the current
                // Format value rather than using a cached name.
                return FIBUExportFormat.Bezeichnung;
            }
        }

        /// <summary>
        /// FormatBeschreibung
        /// </summary>
        [NotMapped]
        public string FormatBeschreibung
        {
            get
            {
                return FIBUExportFormat.Beschreibung;
            }
        }

        /// <summary>
        /// FIBUExportFormat
        /// </summary>
        [NotMapped]
        public FIBUExportFormat FIBUExportFormat
        {
            // Casts the stored integer to FIBUExportFormat.Konstanten and uses it as the key; only
            // the numeric code is persisted, never the format object.
            get { return FIBUExportFormate.Instanz[(FIBUExportFormat.Konstanten)Format]; }
            // A null value is ignored, and Format is only reassigned when the ID differs: with
            // Format 3, assigning a format whose ID is 3 leaves it untouched.
            set { if (value != null && value.ID != Format) Format = value.ID; }
        }
   

        #region Eigenschaften der Datenbanktabelle FIBUSchnittstelle

        /// <summary>
        /// ID wird nicht verwendet.
        /// </summary>
        [NotMapped]
        public int ID { get { return int.MinValue; } set { } }

        /// <summary>
        /// Alias for FIBUSchnittstelleID, so code working through GuidID reads and writes the same
        /// mapped key column.
        /// </summary>
        [NotMapped]
        public Guid GuidID { get { return FIBUSchnittstelleID; } set { FIBUSchnittstelleID = value; } }

        [Column("fibuschnittstelleid")]
        public Guid FIBUSchnittstelleID { get; set; }

        [Required, StringLength(250)]
        [Column("bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Numeric code of the export format; the FIBUExportFormat property above converts it to
        /// and from the format object.
        /// </summary>
        [Column("format")]
        public int Format { get; set; }
      
        /// <summary>
        /// Konfiguration XML
        /// </summary>
        [Column("konfigurationxml")]
        public string KonfigurationXml { get; set; }

        [Required, StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        [NotMapped]
        public bool _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }

        [NotMapped]
        public bool _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht { get { return mÄnderungDurchAnderesObjektVerursacht; } set { mÄnderungDurchAnderesObjektVerursacht = value; } }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht { get { return mÄnderungDurchSystemVerursacht; } set { mÄnderungDurchSystemVerursacht = value; } }

        /// <summary>
        /// Alias over LetzteÄnderungAm, so setting either one changes the same mapped column.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung { get { return LetzteÄnderungAm; } set { LetzteÄnderungAm = value; } }

        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            // This interface has no parent object, so the getter always returns null and the
            // setter discards its value.
            get { return default(DateTime?); }
            set { }
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { }
        }

        #endregion

        #region IListenObjekt Members

        /// <summary>
        /// Instanz des Objekts FIBUSchnittstelle
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz { get { return this; } }

        /// <summary>
        /// Anzeigename bzw. Bezeichnung des Objektes in Listen
        /// </summary>
        [NotMapped]
        public string DisplayMember { get { return Bezeichnung; } set { } }

        /// <summary>
        /// ValueMember
        /// </summary>
        [NotMapped]
        public int ValueMember { get { return int.MinValue; } set { } }

        #endregion

        #region Konstruktoren

        public FIBUSchnittstelle()
        {
            // Starts with an empty set so the navigation collection is not null before the data
            // layer fills it.
            MandantEinstellungen = new HashSet<MandantEinstellung>();
        }

        #endregion

        #region Navigationelemente

        public virtual ICollection<MandantEinstellung> MandantEinstellungen { get; set; }

        #endregion
    }

    #endregion
}
