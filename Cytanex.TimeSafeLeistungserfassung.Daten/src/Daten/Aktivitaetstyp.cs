/*
 * Maps an activity type to the Aktivitaetstyp table and offers it as a list entry with a GUID key.
 * The byte column AktivitaetstypArt links to a classification that is looked up in the shared
 * AktivitätstypKlassifizierungen list. IstNotiz, IstTermin, IstAufgabe, the type text and the
 * small image all derive from that lookup. Setting a classification stores its ID and clears the
 * Outlook sync or mail flags that the chosen kind does not use, so flags set before a later change
 * of classification can be lost. The underscore markers for deleted, new and caused changes live
 * only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Klasse für Aktivitätentypen.
    /// </summary>
    [Table("Aktivitaetstyp")]
    [DebuggerDisplay("Aktivitaetstyp: {Bezeichnung} ")]
    public class Aktivitaetstyp : IDatenObjektMitGuidID, IListenObjekt
    {
        #region Fields

        /// <summary>
        /// Backing fields for the NotMapped control markers in the Controlkennzeichen region.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion Fields

        #region Properties

        #region Datenbank

        /// <summary>
        /// Interner Bezeichner.
        /// </summary>
        [Column("aktivitaetstypid")]
        public Guid AktivitaetstypID { get; set; }

        /// <summary>
        /// Bestimmt die Art des Typen.
        /// </summary>
        [Column("aktivitaetstypart")]
        public byte AktivitaetstypArt { get; set; }

        /// <summary>
        /// Beschreibung für die Auswahl des Typen.
        /// </summary>
        [Column("bezeichnung")]
        [Required, StringLength(250)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Mit Outlook synchronisieren
        /// </summary>
        [Column("synchronisieren")]
        public bool Synchronisieren { get; set; }

        /// <summary>
        /// Mit Mail Bescheid geben über Änderungen
        /// </summary>
        [Column("mailbenachrichtigung")]
        public bool Mailbenachrichtigung { get; set; }

        /// <summary>
        /// Aktiver Status
        /// </summary>
        [Column("aktiv")]
        public bool Aktiv { get; set; }

        /// <summary>
        /// Wer hat den Datensatz erstellt?
        /// </summary>
        [Column("ersteller")]
        [Required, StringLength(250)]
        public string Ersteller { get; set; }

        /// <summary>
        /// Wann wurde der Datensatz vom Ersteller erstellt?
        /// </summary>
        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        /// <summary>
        /// Letzter Änderer.
        /// </summary>
        [Column("letzteränderer")]
        [StringLength(250)]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Wann wurde der Datensatz das letzte Mal geändert?
        /// </summary>
        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        #endregion Datenbank

        #region Mapping

        /// <summary>
        /// Activities that use this type; the constructor creates it as an empty set.
        /// </summary>
        public virtual ICollection<TTask> Aktivitäten { get; set; }

        #endregion Mapping

        #region Interfaces

        #region IDatenObjektMitGuidID

        /// <summary>
        /// Bezeichner der Datenbank.
        /// </summary>
        [NotMapped]
        public Guid GuidID
        {
            get
            {
                return AktivitaetstypID;
            }
            set
            {
                AktivitaetstypID = value;
            }
        }

        #endregion IDatenObjektMitGuidID

        #region IListenObjekt

        /// <summary>
        /// Lists show the Bezeichnung; assignments are discarded.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                return Bezeichnung;
            }
            set
            {
            }
        }

        /// <summary>
        /// Placeholder; the type is keyed by GUID, so the integer ID returns int.MinValue and
        /// ignores assignments.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                // Not used.
                return int.MinValue;
            }
            set
            {
                // Not Used
            }
        }

        /// <summary>
        /// Returns int.MinValue as a fixed placeholder; assignments have no effect.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get
            {
                return int.MinValue;
            }
            set
            {
            }
        }

        [NotMapped]
        public IListenObjekt Instanz
        {
            get
            {
                return this;
            }
        }

        #endregion IListenObjekt

        #region IÄnderungsverfolgung

        /// <summary>
        /// Alias for the mapped LetzteÄnderungAm column.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung { get => LetzteÄnderungAm; set => LetzteÄnderungAm = value; }

        /// <summary>
        /// An activity type has no parent object here, so the parent timestamp reads null and
        /// writes are dropped.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Same as above for the parent's last editor.
        /// </summary>
        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        #endregion IÄnderungsverfolgung

        #endregion Interfaces


        #region Hilfseigenschaften

        /// <summary>
        /// Alias for the Synchronisieren column, which drives Outlook synchronisation.
        /// </summary>
        [NotMapped]
        public bool OutlookAbgleich
        {
            get
            {
                return Synchronisieren;
            }
            set
            {
                Synchronisieren = value;
            }
        }

        [NotMapped]
        public AktivitätstypKlassifizierung AktivitätstypKlassifizierung
        {
            get
            {
                // Finds the classification whose DatenbankID equals the stored byte; yields null
                // when no entry matches.
                return AktivitätstypKlassifizierungen.Instanz.FirstOrDefault(x => x.DatenbankID == AktivitaetstypArt);
            }


            set
            {
                // A null assignment leaves the stored kind and both flags unchanged.
                if (value == null)
                    return;

                // Re-assigning the current kind returns early, so the flags stay as they are; for
                // example, with AktivitaetstypArt 2 and a value whose DatenbankID is 2, nothing
                // changes.
                if (AktivitaetstypArt == value.DatenbankID)
                    return;

                // The cast to byte keeps only the low 8 bits, so a DatenbankID must lie in 0 to
                // 255 to round-trip through the column.
                AktivitaetstypArt = (byte)value.DatenbankID;

                // Task types keep both flags, appointments drop only the mail notice, and notes
                // drop both Outlook sync and mail notice.
                switch (value.Wert)
                {
                    case (AktivitätstypKlassifizierung.Entität.Aufgabe):
                        {
                            break;
                        }

                    case (AktivitätstypKlassifizierung.Entität.Termin):
                        {
                            Mailbenachrichtigung = false;
                            break;
                        }

                    case (AktivitätstypKlassifizierung.Entität.Notiz):
                        {
                            Synchronisieren = false;
                            Mailbenachrichtigung = false;
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// These three tests and AktivitaetstypArtAlsText dereference the lookup result directly,
        /// unlike AktivitätstypKlassifizierungBildKlein, which checks for null.
        /// </summary>
        [NotMapped]
        public bool IstNotiz
        {
            get
            {
                return AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Notiz;
            }
        }

        [NotMapped]
        public bool IstTermin
        {
            get
            {
                return AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Termin;
            }
        }

        [NotMapped]
        public bool IstAufgabe
        {
            get
            {
                return AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Aufgabe;
            }
        }

        [NotMapped]
        public string AktivitaetstypArtAlsText
        {
            get
            {
                return AktivitätstypKlassifizierung.Bezeichnung;
            }
        }

        [NotMapped]
        public Bitmap AktivitätstypKlassifizierungBildKlein
        {
            get
            {
                // Falls back to the generic activity-type icon when the stored byte matches no
                // known classification.
                if (AktivitätstypKlassifizierung == null)
                {
                    return Resources.aktivitätstyp_16;
                }
                else
                {
                    return AktivitätstypKlassifizierung.BildKlein;
                }
            }
        }

        #endregion Hilfseigenschaften

        #region Controlkennzeichen

        /// <summary>
        /// Marks the record for deletion in memory; it is not a table column.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; }
        }

        #endregion Controlkennzeichen

        #endregion Properties

        /// <summary>
        /// Erstellt eine neue Instanz von Aktivitaetstyp.
        /// </summary>
        public Aktivitaetstyp()
        {
            // Starts with an empty set so the navigation collection is usable on newly created
            // types.
            Aktivitäten = new HashSet<TTask>();
        }

        public void Initialisiere()
        {
        }
    }
}
