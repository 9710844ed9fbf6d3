/*
 * Maps one invoice report definition to the table tInvoiceRptDefinition: a name, invoice texts and
 * section labels in three language variants (base, _en, _fr), a QR validation switch, an integer
 * position per section, and the related report sheets, invoices and projects. The NotMapped
 * wrapper properties give each invoice section a report definition and a printer. They pass a
 * BerichtTyp constant to four private helpers, which find the sheet whose LSheetType equals that
 * constant cast to int, then read it, create it, update it or remove it. Once the object is marked
 * as deleted, these getters return null and these setters do nothing.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TInvoiceRptDefinition: {StrDesignation} ")]
    [Table("tInvoiceRptDefinition")]
    public class TInvoiceRptDefinition : IListenObjekt, IDatenObjekt
    {
        /// <summary>
        /// Cache for the HashCode property, filled on first read. It is null until then.
        /// </summary>
        private int? mHashCode;
        /// <summary>
        /// In-memory deletion flag, not mapped to a column. While it is true, every report and
        /// printer getter returns null and every setter is ignored.
        /// </summary>
        private bool mAlsGelöschtMarkiert = false;
        private bool mIstNeu = false;

        /// <summary>
        /// Starts all three navigation collections empty, so the sheet lookups in the helpers can
        /// run on a new object before any sheet has been added.
        /// </summary>
        public TInvoiceRptDefinition()
        {
            Berichtsblätter = new HashSet<TInvoiceRptFile>();
            tInvoices = new HashSet<TInvoice>();
            tProjects = new HashSet<TProject>();
        }

        /// <summary>
        /// Initialize the object
        /// </summary>
        public void Initialisiere()
        {
        }

        /// <summary>
        /// Primary key. ID and ValueMember read and write this same value.
        /// </summary>
        [Key]
        [Column("lInvoiceRptDefinitionID")]
        public int LInvoiceRptDefinitionID { get; set; }

        /// <summary>
        /// Required name of at most 100 characters, also exposed as DisplayMember.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        /// <summary>
        /// The invoice text and remark columns carry no StringLength attribute, so unlike the
        /// section labels below they have no 100-character limit from annotations.
        /// </summary>
        [Column("strInvoiceText")]
        public string StrInvoiceText { get; set; }

        [Column("strInvoiceText_en")]
        public string StrInvoiceText_en { get; set; }

        [Column("strInvoiceText_fr")]
        public string StrInvoiceText_fr { get; set; }

        [Column("strInvoiceRemarks")]
        public string StrInvoiceRemarks { get; set; }

        [Column("strInvoiceRemarks_en")]
        public string StrInvoiceRemarks_en { get; set; }

        [Column("strInvoiceRemarks_fr")]
        public string StrInvoiceRemarks_fr { get; set; }

        /// <summary>
        /// Each section label comes as a trio of base, _en and _fr columns, and each column is
        /// limited to 100 characters.
        /// </summary>
        [StringLength(100)]
        [Column("strTimeServices")]
        public string StrTimeServices { get; set; }

        [StringLength(100)]
        [Column("strTimeServices_en")]
        public string StrTimeServices_en { get; set; }

        [StringLength(100)]
        [Column("strTimeServices_fr")]
        public string StrTimeServices_fr { get; set; }

        [StringLength(100)]
        [Column("strExpServices")]
        public string StrExpServices { get; set; }

        [StringLength(100)]
        [Column("strExpServices_en")]
        public string StrExpServices_en { get; set; }

        [StringLength(100)]
        [Column("strExpServices_fr")]
        public string StrExpServices_fr { get; set; }

        [StringLength(100)]
        [Column("strMatServices")]
        public string StrMatServices { get; set; }

        [StringLength(100)]
        [Column("strMatServices_en")]
        public string StrMatServices_en { get; set; }

        [StringLength(100)]
        [Column("strMatServices_fr")]
        public string StrMatServices_fr { get; set; }

        [StringLength(100)]
        [Column("strLumpSums")]
        public string StrLumpSums { get; set; }

        [StringLength(100)]
        [Column("strLumpSums_en")]
        public string StrLumpSums_en { get; set; }

        [StringLength(100)]
        [Column("strLumpSums_fr")]
        public string StrLumpSums_fr { get; set; }

        [StringLength(100)]
        [Column("strFees")]
        public string StrFees { get; set; }

        [StringLength(100)]
        [Column("strFees_en")]
        public string StrFees_en { get; set; }

        [StringLength(100)]
        [Column("strFees_fr")]
        public string StrFees_fr { get; set; }

        [StringLength(100)]
        [Column("strProjectLabel")]
        public string StrProjectLabel { get; set; }

        [StringLength(100)]
        [Column("strProjectLabel_en")]
        public string StrProjectLabel_en { get; set; }

        [StringLength(100)]
        [Column("strProjectLabel_fr")]
        public string StrProjectLabel_fr { get; set; }

        [StringLength(100)]
        [Column("strAccPayments")]
        public string StrAccPayments { get; set; }

        [StringLength(100)]
        [Column("strAccPayments_en")]
        public string StrAccPayments_en { get; set; }

        [StringLength(100)]
        [Column("strAccPayments_fr")]
        public string StrAccPayments_fr { get; set; }

        [StringLength(100)]
        [Column("strTaxRate")]
        public string StrTaxRate { get; set; }

        [StringLength(100)]
        [Column("strTaxRate_en")]
        public string StrTaxRate_en { get; set; }

        [StringLength(100)]
        [Column("strTaxRate_fr")]
        public string StrTaxRate_fr { get; set; }

        /// <summary>
        /// This label trio keeps lowercase column names without the str prefix, so the Column
        /// attribute is the only link to the table.
        /// </summary>
        [StringLength(100)]
        [Column("zuabschlaege")]
        public string ZuAbschlaege { get; set; }

        [StringLength(100)]
        [Column("zuabschlaege_en")]
        public string ZuAbschlaege_en { get; set; }

        [StringLength(100)]
        [Column("zuabschlaege_fr")]
        public string ZuAbschlaege_fr { get; set; }

        /// <summary>
        /// Shown to users as Ja/Nein text through QRRechnungValidierenAlsText.
        /// </summary>
        [Column("qrrechnungvalidieren")]
        public bool QRRechnungValidieren { get; set; }

        /// <summary>
        /// Position values are stored per section as plain integers. This class checks neither
        /// their range nor whether two sections share a position.
        /// </summary>
        [Column("positiondeckblatt")]
        public int PositionDeckblatt { get; set; }

        [Column("positionzusatzblatt")]
        public int PositionZusatzblatt { get; set; }

        [Column("positionzeitleistungen")]
        public int PositionZeitleistungen { get; set; }

        [Column("positionspesenleistungen")]
        public int PositionSpesenleistungen { get; set; }

        [Column("positionmaterialleistungen")]
        public int PositionMaterialleistungen { get; set; }

        [Column("positionpauschalen")]
        public int PositionPauschalen { get; set; }

        [Column("positionhonorare")]
        public int PositionHonorare { get; set; }

        [Column("positionakonto")]
        public int PositionAkonto { get; set; }

        [Column("positionqrrechnung")]
        public int PositionQRRechnung { get; set; }

        /// <summary>
        /// Holds at most one sheet per section type as far as the helpers are concerned. They all
        /// use FirstOrDefault, so if two sheets share an LSheetType, only the first is ever read or
        /// changed.
        /// </summary>
        public virtual ICollection<TInvoiceRptFile> Berichtsblätter { get; set; }

        public virtual ICollection<TInvoice> tInvoices { get; set; }

        public virtual ICollection<TProject> tProjects { get; set; }

        #region NonDB

        /// <summary>
        /// Each section has a report property and a printer property below, and both pass the same
        /// BerichtTyp constant. That keeps the report and printer of one section on the same sheet.
        /// </summary>
        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionAkonto
        {
            // Returns null when the object is flagged as deleted or when no sheet of this type
            // exists yet.
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto); }
            // Assigning a definition keeps any printer already set for this section. Assigning
            // null removes the whole sheet, printer included.
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtAkonto); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionDeckblatt
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionEinzahlungsschein
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionHonorare
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtHonorare); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionMaterialleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtMaterial); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionPauschalen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionSpesenleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtSpesen); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionZeitleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
        }

        [NotMapped]
        public BerichtsDefinition BerichtsDefinitionZusatzblatt
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
        }

        /// <summary>
        /// Alias of StrDesignation, used as the display text in lists.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get { return StrDesignation; }
            set { StrDesignation = value; }
        }

        /// <summary>
        /// The printer setters only change a sheet that already exists. Assigning a printer to a
        /// section that has no report definition yet is silently dropped, so set the report
        /// definition first.
        /// </summary>
        [NotMapped]
        public TPrinter DruckerdefinitionAkonto
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtAkonto); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionDeckblatt
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionEinzahlungsschein
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionHonorare
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtHonorare); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionMaterialleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtMaterial); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionPauschalen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionSpesenleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtSpesen); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionZeitleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
        }

        [NotMapped]
        public TPrinter DruckerdefinitionZusatzblatt
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
        }

        [NotMapped]
        public int HashCode
        {
            get
            {
                // Computed from GetHashCode on the first read only. Later reads return the cached
                // number even if the object's state has changed since.
                if (!mHashCode.HasValue)
                    mHashCode = GetHashCode();

                return mHashCode.Value;
            }
            // Overwrites the cache. Because the value is an int, this setter cannot reset the
            // cache to unread.
            set { mHashCode = value; }
        }

        [NotMapped]
        public string QRRechnungValidierenAlsText
        {
            get
            {
                // Returns the localized resource text Strings.Ja or Strings.Nein rather than a
                // fixed literal.
                if (!QRRechnungValidieren)
                    return Strings.Nein;
                else
                    return Strings.Ja;
            }
        }

        #region IListenObjekt Members

        /// <summary>
        /// Same backing key as ValueMember, which satisfies the list interface.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get { return LInvoiceRptDefinitionID; }
            set { LInvoiceRptDefinitionID = value; }
        }

        [NotMapped]
        public IListenObjekt Instanz
        {
            // Returns this object itself.
            get { return this; }
        }

        [NotMapped]
        public string LetzterÄnderer
        {
            // This entity keeps no change tracking. The getter always returns null and the setter
            // discards its value.
            get { return null; }
            set { }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            // Same as LetzterÄnderer: always null, and assignments are ignored.
            get { return null; }
            set { }
        }

        [NotMapped]
        public int ValueMember
        {
            get { return LInvoiceRptDefinitionID; }
            set { LInvoiceRptDefinitionID = value; }
        }

        /// <summary>
        /// Setting this flag freezes the section properties. Reads then give null, and writes are
        /// ignored until it is cleared.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set { mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public bool _IstNeu
        {
            // Kept only in memory. Nothing in this class reads it.
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Looks up the sheet by section type. For example, if the sheets hold Deckblatt and
        /// Zeitleistungen, asking for RechnungsberichtHonorare finds nothing and returns null.
        /// </summary>
        private BerichtsDefinition LiefereBerichtsdefinition(BerichtTyp.Konstanten pBerichtTyp)
        {
            if (_AlsGelöschtMarkiert)
                return null;

            TInvoiceRptFile lBerichtsblatt = Berichtsblätter.FirstOrDefault( x => x.LSheetType == (int)pBerichtTyp );

            if (lBerichtsblatt == null)
                return null;

            return lBerichtsblatt.BerichtsDefinition;
        }

        private void SetzeBerichtsdefinition( BerichtsDefinition pBerichtsdefinition, BerichtTyp.Konstanten pBerichtTyp )
        {
            // The current printer is read before delegating, because the public overload always
            // overwrites TPrinter with what it is given. Without this step, changing a section's
            // report would clear its printer.
            TPrinter lDruckerDefinition = LiefereDruckerdefinition(pBerichtTyp);
            SetzeBerichtsdefinition(pBerichtsdefinition, pBerichtTyp, lDruckerDefinition);
        }

        /// <summary>
        /// Sets the report and the printer of one section together. A null definition removes the
        /// section's sheet, and a non-null definition creates the sheet if needed, then updates it.
        /// </summary>
        public void SetzeBerichtsdefinition(BerichtsDefinition pBerichtsdefinition, BerichtTyp.Konstanten pBerichtTyp, TPrinter pDruckerDefinition)
        {
            if (_AlsGelöschtMarkiert)
                return;

            TInvoiceRptFile lBerichtsblatt = Berichtsblätter.FirstOrDefault(x => x.LSheetType == (int)pBerichtTyp);

            if (pBerichtsdefinition == null)
            {
                // Nothing happens when there is no sheet to remove.
                if (lBerichtsblatt != null)
                {
                    // The removed sheet is cleared and flagged as deleted before it leaves the
                    // collection, so any other holder of that sheet sees it as gone.
                    lBerichtsblatt.BerichtsDefinition = null;
                    lBerichtsblatt.TPrinter = null;
                    lBerichtsblatt._AlsGelöschtMarkiert = true;
                    Berichtsblätter.Remove(lBerichtsblatt);
                }
            }
            else
            {
                if (lBerichtsblatt == null)
                {
                    // The new sheet gets a back reference to this definition and its section type,
                    // so later lookups by LSheetType find it.
                    lBerichtsblatt = new TInvoiceRptFile();
                    lBerichtsblatt.TInvoiceRptDefinition = this;
                    lBerichtsblatt.LSheetType = (int)pBerichtTyp;
                    Berichtsblätter.Add(lBerichtsblatt);
                }
                // The printer is replaced even when pDruckerDefinition is null. The deletion flag
                // is reset so a sheet that was flagged earlier but is still in the collection
                // becomes active again.
                lBerichtsblatt.TPrinter = pDruckerDefinition;
                lBerichtsblatt._AlsGelöschtMarkiert = false;
                lBerichtsblatt.BerichtsDefinition = pBerichtsdefinition;
            }
        }

        /// <summary>
        /// Same lookup as LiefereBerichtsdefinition, but returns the printer. It gives null when
        /// the object is deleted, when there is no sheet, or when the sheet has no printer.
        /// </summary>
        private TPrinter LiefereDruckerdefinition(BerichtTyp.Konstanten pBerichtTyp)
        {
            if (_AlsGelöschtMarkiert)
                return null;

            TInvoiceRptFile lBerichtsblatt = Berichtsblätter.FirstOrDefault(x => x.LSheetType == (int)pBerichtTyp);

            if (lBerichtsblatt == null)
                return null;

            return lBerichtsblatt.TPrinter;
        }

        /// <summary>
        /// Never creates a sheet and never changes the report definition. Only the TPrinter of an
        /// existing sheet of this type is replaced.
        /// </summary>
        private void SetzeDruckerdefinition( TPrinter pDruckerdefinition, BerichtTyp.Konstanten pBerichtTyp )
        {
            if (_AlsGelöschtMarkiert)
                return;

            TInvoiceRptFile lBerichtsblatt = Berichtsblätter.FirstOrDefault(x => x.LSheetType == (int)pBerichtTyp);

            // If no sheet matches, the assigned printer is dropped without any error.
            if (lBerichtsblatt != null)
            {
                lBerichtsblatt.TPrinter = pDruckerdefinition;
            }
        }
    }
}
