/*
 * Maps a row of the Dokument table to an Entity Framework entity and exposes it as a list item, a
 * tree node and an object with change tracking. The file name and metadata are columns on the
 * entity. The file bytes live on the separate LayzLoadFetchGroup object, which SetzeDatei writes
 * and LiefereDaten reads. Art and Komprimierung convert the integer columns to and from option
 * values. ZuObjekt joins the three owner navigations (Aktivitaetsschritt, Rechnung,
 * ERechnungAnhang) into one IObjektMitDokument. The tree members take their icon from the file
 * extension and their text from the owning Aktivitaetsschritt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
    {
    [DebuggerDisplay("Dokument: {Dateiname} ")]
    [System.ComponentModel.DataAnnotations.Schema.Table("Dokument")]
    public class Dokument : IDatenObjektMitGuidID, IListenObjekt, IBaumknoten, IÄnderungsverfolgung
        {
        #region Konstruktor

        #endregion


        #region Interne Variablen.

        /// <summary>
        /// Deletion and new-object flags that are kept only in memory. Their properties are
        /// [NotMapped].
        /// </summary>
        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        /// <summary>
        /// The two change-origin flags behind the IÄnderungsverfolgung properties. They are not
        /// persisted either.
        /// </summary>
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

        /// <summary>
        /// Maps the file extension to a key in the caller's dictionary. The dictionary must hold an
        /// entry for every key used below, or the indexer throws KeyNotFoundException.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
            {
            // Path.GetExtension keeps the dot. For "Bericht.docx" it passes ".docx" to
            // ProgrammSymbol, and a name without an extension passes an empty string.
            switch (new ProgrammSymbol(Path.GetExtension(this.DateiName)).Art)
                {
                case ProgrammSymbol.Applikation.Word:
                    return pBaumknotenImageKeys[BaumknotenImageKey.DokumentWord];
                
                case ProgrammSymbol.Applikation.Excel:
                    return pBaumknotenImageKeys[BaumknotenImageKey.DokumentExcel];
                
                case ProgrammSymbol.Applikation.AcrobatReader:
                    return pBaumknotenImageKeys[BaumknotenImageKey.DokumentAcrobatReader];
                
                case ProgrammSymbol.Applikation.EMail:
                    return pBaumknotenImageKeys[BaumknotenImageKey.DokumentEMail];
                
                // Unbekannt and every Applikation value not listed fall back to the generic
                // Dokument key.
                case ProgrammSymbol.Applikation.Unbekannt:
                default:
                    return pBaumknotenImageKeys[BaumknotenImageKey.Dokument];
                }
            }


        /// <summary>
        /// Liefert die Daten des Dokumentes gib komerimiert nicht dekomprimiert
        /// </summary>
        /// <returns>Daten des Dokuments im Byte-Array</returns>
        public byte[] LiefereDaten()
            {
            // LayzLoadFetchGroup must be set, or this throws NullReferenceException.
            return this.LayzLoadFetchGroup.Daten;
            }


        /// <summary>
        /// Sets the name and the bytes together so that AnzahlBytes stays equal to the stored
        /// length. LayzLoadFetchGroup must already exist.
        /// </summary>
        public void SetzeDatei(string pDateiname, byte[] pDaten)
            {
            this.DateiName = pDateiname;
            
            this.LayzLoadFetchGroup.Daten = pDaten;
            
            // A null array is recorded as 0 bytes. For example, a 2048-byte array gives
            // AnzahlBytes = 2048.
            if (pDaten is null)
                this.AnzahlBytes = 0;
            else
                this.AnzahlBytes = pDaten.Length;
            }
        #endregion


        #region Properties.

        /// <summary>
        /// Primary key. GuidID is an alias for it.
        /// </summary>
        [Key]
        [Column("dokumentid")]
        public System.Guid DokumentID
            {
            get;
            set;
            }

        /// <summary>
        /// Nullable link to the owning Aktivitaetsschritt. It is null for documents that belong to
        /// an invoice.
        /// </summary>
        [Column("aktivitaetsschrittid")]
        public Nullable<System.Guid> Aktivitaetsschrittid
            {
            get;
            set;
            }

        [Required]
        [Column("dateiname")]
        public string DateiName
            {
            get;
            set;
            }

        /// <summary>
        /// Converts ArtDB through DokumentArt. The setter casts through sbyte, so only values from
        /// -128 to 127 are stored unchanged.
        /// </summary>
        [NotMapped]
        public DokumentArt.Option Art
            {
            get => new DokumentArt(this.ArtDB).Wert;

            set => this.ArtDB = (sbyte)value;
            }

        /// <summary>
        /// Datenbank Wert
        /// </summary>
        [Column("art")]
        public int ArtDB
            {
            get;
            set;
            }

        /// <summary>
        /// A new DokumentArt is built from ArtDB on every read, so the text always matches the
        /// current column value.
        /// </summary>
        [NotMapped]
        public string ArtAlsText
            {
            get => new DokumentArt(this.ArtDB).Bezeichnung;
            }

        [Column("komprimierung")]
        public int KomprimierungDB
            {
            get;
            set;
            }

        /// <summary>
        /// Kept in step with the data by SetzeDatei. Assigning it directly does not touch the
        /// bytes.
        /// </summary>
        [Column("anzahlbytes")]
        public int AnzahlBytes
            {
            get;
            set;
            }

        /// <summary>
        /// Entity Framework validation rejects null, or more than 250 characters, when the entity
        /// is saved.
        /// </summary>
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

        [StringLength(250)]
        [Column("letzteränderer")]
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

        [Column("lInvoiceID")]
        public int? LInvoiceID
            {
            get;
            set;
            }

        [Column("anhangerechnunglInvoiceID")]
        public int? AnhangERechnungID
            {
            get;
            set;
            }

        [NotMapped]
        public string DisplayMember
            {
            get => this.DateiName;
            
            set
                {
                }
            }

        /// <summary>
        /// Always false, so in the tree a document is always a leaf.
        /// </summary>
        [NotMapped]
        public bool HatKinder
            {
            get => false;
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
        /// True for every Komprimierung value except Ohne.
        /// </summary>
        [NotMapped]
        public bool IstKomprimiert
            {
            get => this.Komprimierung != DokumentKomprimierung.Option.Ohne;
            }

        /// <summary>
        /// Same conversion as Art: it reads through DokumentKomprimierung and writes through an
        /// sbyte cast.
        /// </summary>
        [NotMapped]
        public DokumentKomprimierung.Option Komprimierung
            {
            get => new DokumentKomprimierung(this.KomprimierungDB).Wert;

            set => this.KomprimierungDB = (sbyte)value;
            }

        /// <summary>
        /// Returns the localised resource text for yes or no.
        /// </summary>
        [NotMapped]
        public string IstKomprimiertAlsText
            {
            get
                {
                if (this.IstKomprimiert)
                    return Properties.Strings.Ja;
                else
                    return Properties.Strings.Nein;
                }
            }

        [NotMapped]
        public BaumknotenArt KnotenArt
            {
            get => Daten.Interfaces.BaumknotenArt.AktivitätVerlaufDokument;
            }

        /// <summary>
        /// Puts the step date in front only when the step description equals the file name.
        /// Example: description "Plan.pdf" and DateiName "Plan.pdf" give "&lt;short date&gt; -
        /// Plan.pdf" in the current culture. Otherwise, or with no step, the result is just
        /// "Plan.pdf".
        /// </summary>
        [NotMapped]
        public string KnotenText
            {
            get
                {
                if (this.Aktivitaetsschritt is null)
                    return this.DateiName;

                if (this.Aktivitaetsschritt.Beschreibung == this.DateiName)
                    return string.Format("{0} - {1}", this.Aktivitaetsschritt.Datum.ToShortDateString(), this.DateiName);

                return this.DateiName;
                }
            }

        [NotMapped]
        public string KomprimierungAlsText
            {
            get => new DokumentKomprimierung(this.KomprimierungDB).Bezeichnung;
            }

        [NotMapped]
        public DateTime? LetzteÄnderung
            {
            get => this.LetzteÄnderungAm;
            
            set => this.LetzteÄnderungAm = value;
            }

        /// <summary>
        /// Both parent-change properties always read null and drop assignments.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
            {
            get => default(DateTime?);
            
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
        /// Only documents on an Aktivitaetsschritt reach a project. Documents on an invoice return
        /// null.
        /// </summary>
        [NotMapped]
        public TProject VaterProjekt
            {
            get
                {
                if (this.Aktivitaetsschritt == null)
                    return null;
                else
                    return this.Aktivitaetsschritt.VaterProjekt;
                }
            }

        /// <summary>
        /// Checks the owners in a fixed order: Aktivitaetsschritt first, then Rechnung, then
        /// ERechnungAnhang. The first one that is not null is returned.
        /// </summary>
        [NotMapped]
        public IObjektMitDokument ZuObjekt
            {
            get
                {
                if (this.Aktivitaetsschritt != null)
                    return this.Aktivitaetsschritt;
                else if (this.Rechnung != null)
                    return this.Rechnung;
                else if (this.ERechnungAnhang != null)
                    return this.ERechnungAnhang;
                else
                    return null;
                }

            set
                {
                // Null detaches the document from all three owners.
                if (value == null)
                    {
                    this.Aktivitaetsschritt = null;
                    this.Rechnung = null;
                    this.ERechnungAnhang = null;
                    return;
                    }

                // Setting a new owner does not clear the other navigations. Because the getter
                // checks Aktivitaetsschritt first, a step that is still set hides a newly set
                // Rechnung.
                switch (value.DokumentZu)
                    {
                    case DokumentVerweis.Aktivitätsschritt:
                        // The "as" cast gives null if value reports Aktivitätsschritt but is not
                        // that type, which clears the navigation.
                        this.Aktivitaetsschritt = value as Aktivitaetsschritt;
                        break;

                    case DokumentVerweis.Rechnung:
                        this.Rechnung = value as TInvoice;
                        break;

                    // Every other DokumentZu value throws. ERechnungAnhang can only be assigned
                    // directly.
                    default:
                        throw new NotSupportedException();
                    }
                }
            }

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

        /// <summary>
        /// Change-origin flags used by IÄnderungsverfolgung. They are kept only in memory.
        /// </summary>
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

        /// <summary>
        /// Alias for DokumentID.
        /// </summary>
        [NotMapped]
        public Guid GuidID
            {
            get => this.DokumentID;

            set => this.DokumentID = value;
            }
        #endregion


        #region Navigationseigenschaften.

        /// <summary>
        /// The navigations are virtual so Entity Framework can lazy-load them through proxies.
        /// </summary>
        public virtual Aktivitaetsschritt Aktivitaetsschritt
            {
            get;
            set;
            }

        public virtual TInvoice Rechnung
            {
            get;
            set;
            }

        public virtual TInvoice ERechnungAnhang
            {
            get;
            set;
            }

        /// <summary>
        /// Holds the byte content that SetzeDatei writes and LiefereDaten returns.
        /// </summary>
        public virtual DokumentLazyLoadFetchGroup LayzLoadFetchGroup
            {
            get;
            set;
            }
        #endregion
    }
}
