/*
 * Maps one step of an activity's history to the Aktivitaetsschritt table and presents it as a tree
 * node, a list entry and a holder of documents. Database columns are plain auto-properties.
 * Navigation properties link the step to its creating employee, its activity and its documents.
 * Every NotMapped member is either computed or held only in memory. The VaterObjekt properties
 * read and write straight through to the parent activity, so that activity must be loaded before
 * they are used. Document access runs through the Dokumente collection, which the constructor
 * creates so that the single-document view in Dokument can treat it as one optional attachment.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Klasse für Aktivitätsschritte.
    /// </summary>
    [Table("Aktivitaetsschritt")]
    [DebuggerDisplay("Aktivitaetsschritt: {Beschreibung} ")]
    public class Aktivitaetsschritt : IDatenObjektMitGuidID, IListenObjekt, IBaumknoten, IObjektMitDokument, IObjektMitDokumenten
    {
        #region Fields

        /// <summary>
        /// In-memory state markers behind the NotMapped underscore properties; they are never
        /// written to the table.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion Fields

        #region Properties

        #region Datenbank

        /// <summary>
        /// Interne Datenbank ID.
        /// </summary>
        [Column("aktivitaetsschrittid")]
        public Guid AktivitaetsschrittID { get; set; }

        /// <summary>
        /// Interne TimeSafe ID für die Aktivität.
        /// </summary>
        [Column("lTaskID")]
        public int LTaskID { get; set; }

        /// <summary>
        /// Gibt die ID des Benutzers an der diese Aufgabe ausführt.
        /// </summary>
        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        /// <summary>
        /// Ggf. Aktivitäts- bzw. Bearbeitungsdatum.
        /// </summary>
        [Column("datum")]
        public DateTime Datum { get; set; }

        /// <summary>
        /// Allgemeine und optionale Beschreibung.
        /// </summary>
        [Column("beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Wann wurde der Schritt erstellt?
        /// </summary>
        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        /// <summary>
        /// Letzter Änderer.
        /// </summary>
        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Wann wurde der Schritt zuletzt geändert?
        /// </summary>
        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        #endregion Datenbank

        #region Mapping

        /// <summary>
        /// Navigation to the employee who created the step; Ersteller and ErstellerGanzerName read
        /// the display name from it.
        /// </summary>
        public virtual TEmployee ErstellerInstanz { get; set; }

        /// <summary>
        /// Parent activity; VaterProjekt and both VaterObjekt properties reach through this
        /// reference.
        /// </summary>
        public virtual TTask Aktivität { get; set; }

        /// <summary>
        /// All documents attached to the step; the Dokument properties below present it as one
        /// optional document.
        /// </summary>
        public virtual ICollection<Dokument> Dokumente { get; set; }

        #endregion Mapping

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

        /// <summary>
        /// Computed from ErstellerInstanz, so the setter discards any assigned value.
        /// </summary>
        [NotMapped]
        public string Ersteller
        {
            get { return ErstellerGanzerName; }
            set { }
        }

        /// <summary>
        /// Yields null when no creating employee is loaded, because of the null-conditional access.
        /// </summary>
        [NotMapped]
        public string ErstellerGanzerName
        {
            get
            {
                return ErstellerInstanz?.GanzerName;
            }
        }

        /// <summary>
        /// Alias for the mapped LetzteÄnderungAm column under the name used by the change-tracking
        /// members.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return LetzteÄnderungAm;
            }
            set
            {
                LetzteÄnderungAm = value;
            }
        }

        /// <summary>
        /// Writing here changes the parent activity's change timestamp, not this step's own.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get
            {
                return Aktivität.LetzteÄnderung;
            }
            set
            {
                Aktivität.LetzteÄnderung = value;
            }
        }

        /// <summary>
        /// Likewise writes the last editor onto the parent activity rather than onto this step.
        /// </summary>
        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get
            {
                return Aktivität.LetzterÄnderer;
            }
            set
            {
                Aktivität.LetzterÄnderer = value;
            }
        }

        /// <summary>
        /// Returns null when either the activity or its project is missing, so callers need not
        /// check both links.
        /// </summary>
        [NotMapped]
        public TProject VaterProjekt
        {
            get
            {
                if (Aktivität == null || Aktivität.TProject == null)
                {
                    return null;
                }

                return Aktivität.TProject;
            }
        }

        #endregion Properties

        #region Interfaces

        #region IBaumknoten

        /// <summary>
        /// Tests only that the collection object exists, so a step with an empty document set still
        /// counts as having children.
        /// </summary>
        [NotMapped]
        public bool HatKinder
        {
            get
            {
                return Dokumente != null;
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

        [NotMapped]
        public BaumknotenArt KnotenArt
        {
            get
            {
                return global::Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.BaumknotenArt.AktivitätVerlauf;
            }
        }

        /// <summary>
        /// Node label in the form "&lt;short date&gt; - &lt;Beschreibung&gt;"; the date text
        /// follows the current culture through ToShortDateString.
        /// </summary>
        [NotMapped]
        public string KnotenText
        {
            get
            {
                return string.Format("{0} - {1}", Datum.ToShortDateString(), Beschreibung);
            }
        }

        /// <summary>
        /// Ignores the activity ID argument and always picks the history icon; the dictionary
        /// indexer throws KeyNotFoundException if that key is absent.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            return pBaumknotenImageKeys[BaumknotenImageKey.OffeneAufgabeVerlauf];
        }

        #endregion IBaumknoten

        #region IDatenObjektMitGuidID

        /// <summary>
        /// GUID key used by the generic data-object interface, backed by the primary key column.
        /// </summary>
        [NotMapped]
        public System.Guid GuidID
        {
            get
            {
                return AktivitaetsschrittID;
            }
            set
            {
                AktivitaetsschrittID = value;
            }
        }

        #endregion IDatenObjektMitGuidID

        #region IListenObjekt

        /// <summary>
        /// The list shows the description; assignments are discarded.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                return Beschreibung;
            }
            set
            {

            }
        }

        /// <summary>
        /// Placeholder; this entity is keyed by GUID, so the integer ID returns -1 and ignores
        /// assignments.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                // Not used.
                return -1;
            }
            set
            {

            }
        }

        /// <summary>
        /// Placeholder integer value for list binding; returns int.MinValue and drops assignments.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get
            {
                // not used
                return int.MinValue;
            }
            set
            {

            }
        }

        #endregion IListenObjekt

        #region IObjektMitDokument

        /// <summary>
        /// Looks only at the first entry: a missing one, or one marked as deleted, yields null,
        /// even if further entries exist.
        /// </summary>
        [NotMapped]
        public Dokument Dokument
        {
            get
            {
                var dokument = Dokumente.FirstOrDefault();

                if (dokument == null)
                {
                    return null;
                }

                if (dokument._AlsGelöschtMarkiert)
                {
                    return null;
                }

                return dokument;
            }
            set
            {
                // With exactly one document present the assignment replaces that document, or
                // removes it when null is assigned.
                if (Dokumente.Count == 1)
                {
                    var dokument = Dokumente.FirstOrDefault();

                    // Example: the set holds A and B is assigned, so A is removed and B added;
                    // assigning A again changes nothing.
                    if (!ReferenceEquals(dokument, value))
                    {
                        Dokumente.Remove(dokument);

                        if (value != null)
                        {
                            Dokumente.Add(value);
                        }
                    }
                }
                else if (value != null)
                {
                    // Only reached when the collection is empty or holds two or more entries; a
                    // null value is ignored in this branch.
                    Dokumente.Add(value);
                }
            }
        }

        /// <summary>
        /// Uses the filtered Dokument view, so a deleted or missing document yields an empty name
        /// instead of null.
        /// </summary>
        [NotMapped]
        public string DokumentDateiName
        {
            get
            {
                Dokument aktuellesDokument = Dokument;

                if (aktuellesDokument == null)
                {
                    return string.Empty;
                }

                return aktuellesDokument.DateiName;
            }
        }

        /// <summary>
        /// Unlike Dokument, returns the first entry even when it is marked as deleted.
        /// </summary>
        [NotMapped]
        public Dokument DokumentStatusUnabhängig
        {
            get
            {
                return Dokumente.FirstOrDefault();
            }
        }

        [NotMapped]
        public DokumentVerweis DokumentZu
        {
            get
            {
                // Die Information ist wichtig für das Erstellen des Verweises in die Dokumenteninformation.
                return DokumentVerweis.Aktivitätsschritt;
            }
        }

        #endregion IObjektMitDokument

        #endregion Interfaces

        /// <summary>
        /// Erstellt eine neue Instanz von Aktivitätsschritt.
        /// </summary>
        public Aktivitaetsschritt()
        {
            // Dokument and its setter call members of Dokumente without a null check, so a new
            // instance needs this empty set.
            Dokumente = new HashSet<Dokument>();
        }

        public void Initialisiere()
        {
        }
    }
}
