/*
 * Entity Framework entity for one fee row in table tFees, which belongs to a fee task
 * (Honorarauftrag) and can be linked to an invoice and a currency. The mapped column properties at
 * the end hold the stored data. The [NotMapped] properties above them expose that data under the
 * shared interface names, so code working through ILeistung and the audit interface can handle
 * fees like other entries. Project, customer, tax key and income account are not stored on the
 * fee; they are read through the Honorarauftrag navigation, so those members need it loaded. The
 * amount is stored net in BetragDB, and gross values, tax rate and rounding are delegated to
 * KonvertierFunktionen and Rundungsart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    using System;
    using System.Collections.Generic;
    using InterfaceDataObject = Interfaces.IDatenObjekt;
    using InterfacePerformance = Interfaces.ILeistung;
    using InterfaceExtendedData = Interfaces.IErweiterteDaten;
    using InterfaceChangingAudit = Interfaces.IÄnderungsverfolgung;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing;

    /// <summary>
    /// Eine Honorarposition
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("TFee: {LFeeID} ")]
    [Table("tFees")]    // Mapping gegen Klasse in DB
    public class TFee : InterfaceDataObject, InterfacePerformance, InterfaceExtendedData, InterfaceChangingAudit
    {

        /// <summary>
        /// Cached project ID, filled by the TFeeTask setter or on the first ProjektID read that
        /// finds a project, and not refreshed after that, so assigning Honorarauftrag directly
        /// leaves an earlier cached value in place.
        /// </summary>
        private int? mProjektID = null;
        /// <summary>
        /// These flags are not mapped, so they live only in memory and a freshly loaded instance
        /// starts with false.
        /// </summary>
        private Boolean mAlsGelöschtMarkiert = false;
        private Boolean mIstNeu = false;

        /// <summary>
        /// Filled lazily by _DatenObjektBild; a value assigned through its setter replaces the
        /// shared symbol for this instance only.
        /// </summary>
        private Image mDatenObjektBild = null;   // Zwischenspeicher Image
        /// <summary>
        /// Change-origin flags for the audit interface; this class only stores them and never sets
        /// them itself.
        /// </summary>
        private Boolean mÄnderungDurchAnderesObjektVerursacht = false;
        private Boolean mÄnderungDurchSystemVerursacht = false;

        /// <summary>
        /// Load
        ///
        /// </summary>
        public void Initialisiere()
        {
        }

        /// <summary>
        /// Sprache Setzen
        /// </summary>
        /// <param name="pSprache"></param>
        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
        }

        /// <summary>
        /// The setter passes the value through Rundungsart.Runde with this fee as context before
        /// storing it in BetragDB, while the getter returns BetragDB as stored. NettoBetrag and
        /// BruttoBetrag write the same column without this rounding, so the setter used decides
        /// whether rounding applies.
        /// </summary>
        [NotMapped]
        public decimal DecAmount
        {
            get
            {
                return BetragDB;
            }
            set
            {
                decimal tmpBetrag = Rundungsart.Runde(this, value);
                BetragDB = tmpBetrag;
            }
        }

        /// <summary>
        /// Fixed kind, so ILeistung consumers can tell a fee apart from a fee task, which reports
        /// Honorarauftrag.
        /// </summary>
        [NotMapped]
        public Interfaces.Leistungsart ArtDerLeistung => Interfaces.Leistungsart.Honorar;

        /// <summary>
        /// Editor and edit time come from the letzteränderer and letzteänderungam columns;
        /// LetzteÄnderung below is not wired to them and always returns null.
        /// </summary>
        [NotMapped]
        public string Bearbeiter => LetzterÄnderer;
                

        [NotMapped]
        public DateTime? Bearbeitet => LetzteÄnderungAm;


        /// <summary>
        /// A null erstelltam column reads as DateTime.MinValue here; Erstellt keeps the null, so
        /// use that one to tell a missing value from a real one.
        /// </summary>
        [NotMapped]
        public DateTime ErstelltAm
        {
            get
            {
                return ErstelltAmDB.GetValueOrDefault(DateTime.MinValue);
            }
            set
            {
                ErstelltAmDB = value;
            }
        }

        /// <summary>
        /// Gross is recomputed on every read by KonvertierFunktionen from this fee. The setter
        /// converts the given gross back to net and stores it through NettoBetrag, bypassing the
        /// rounding in DecAmount.
        /// </summary>
        [NotMapped]
        public decimal BruttoBetrag
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.BerechneBruttoBetrag(this);
            }
            set
            {
                decimal tmpBetrag = Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.BerechneNettoBetrag(this, value);
                NettoBetrag = tmpBetrag;
            }
        }

        /// <summary>
        /// Rounds the computed gross with the rounding rule that Rundungsart.Liefere returns for
        /// this fee. The setter forwards the value unrounded to BruttoBetrag, so rounding happens
        /// only when reading.
        /// </summary>
        [NotMapped]
        public decimal BruttoBetragGerundet
        {
            get
            {
                decimal tmpBetrag = BruttoBetrag;
                return Rundungsart.Liefere(this).Runde( tmpBetrag);
            }
            set
            {
                BruttoBetrag = value;
            }
        }
 
        /// <summary>
        /// Same value as ID, which reads the key column LFeeID.
        /// </summary>
        [NotMapped]
        public int DatenbankID => ID;


        [NotMapped]
        public DateTime Datum => DtDueDate;

        [NotMapped]
        public DateTime? Erstellt => ErstelltAmDB;

        /// <summary>
        /// The fee has no account column of its own, so the income account is taken from its fee
        /// task; reading it requires Honorarauftrag to be set, otherwise the access throws.
        /// </summary>
        [NotMapped]
        public TMasterAccount Ertragskonto => Honorarauftrag.TMasterAccount;

 
        [NotMapped]
        public string ExternerText => StrText;

        /// <summary>
        /// The effective rate is resolved by KonvertierFunktionen for this fee, whereas MWStSatz
        /// returns only the rate stored in decTaxRate.
        /// </summary>
        [NotMapped]
        public decimal? GültigerMWStSatz
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.LiefereMWStSatz(this);
            }
        }

        /// <summary>
        /// Both the getter and the setter go straight to the key LFeeID, so setting ID changes the
        /// row's identity.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                return LFeeID;
            }

            set
            {
                // um automapping mit der base im linq drinnen zu haben,
                // muss eine commonproperty vorhanden sein. Mittels dieser
                // wird diese dann auf die korrekte (bei TFFee also LFeeID gemapped)
                LFeeID = value;
            }
        }

        [NotMapped]
        public TFee Instanz => this;

        [NotMapped]
        public string InternerText => StrIntText;

        /// <summary>
        /// Derived from the TInvoice navigation rather than from the LInvoiceID column.
        /// </summary>
        [NotMapped]
        public bool IstVerrechnet => TInvoice != null;

        /// <summary>
        /// Customer chain is fee, Honorarauftrag, project, customer; Projekt already yields null
        /// when Honorarauftrag is null, so a missing link at either level gives null here.
        /// </summary>
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde Kunde
        {
            get
            {
                if (Projekt == null)
                    return null;

                return Projekt.Kunde;
            }
        }

        /// <summary>
        /// The customer values below never throw for a fee without a customer: the ID becomes null,
        /// and the names and the number become an empty string.
        /// </summary>
        [NotMapped]
        public int? KundenID
        {
            get
            {
                if (Kunde == null)
                    return null;

                return Kunde.KundenID;
            }
        }

        [NotMapped]
        public string KundenName
        {
            get
            {
                if (Kunde == null)
                    return string.Empty;

                return Kunde.KundenNameInklKundenNr;
            }
        }

        [NotMapped]
        public string KundenNameOhneKundenNr
        {
            get
            {
                if (Kunde == null)
                    return string.Empty;

                return Kunde.KundenName;
            }
        }

        [NotMapped]
        public string KundenNr
        {
            get
            {
                if (Kunde == null)
                    return string.Empty;

                return Kunde.KundenNr;
            }
        }

        /// <summary>
        /// Fees don't serve this audit value: reads return null and writes are dropped. The stored
        /// edit time is in LetzteÄnderungAm, exposed as Bearbeitet.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return null;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Das Änderungsdatum vom Vater des Objektes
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
                // do nothing
            }
        }

        /// <summary>
        /// Wer hat am Vater des Objekts etwas geändert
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
                // do nothing
            }
        }

        /// <summary>
        /// A fee always counts as a quantity of one.
        /// </summary>
        [NotMapped]
        public decimal Menge
        {
            get
            {
                return 1;
            }
        }

        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get
            {
                // Der Cast geht an sich schief, macht keinen Sinn :-)
                return null;
            }
        }

        /// <summary>
        /// Raw rate stored on the fee, which may be null; compare GültigerMWStSatz for the resolved
        /// rate.
        /// </summary>
        [NotMapped]
        public decimal? MWStSatz
        {
            get
            {
                return DecTaxRate;
            }
            set
            {
                DecTaxRate = value;
            }
        }

        /// <summary>
        /// Tax key comes from the fee task, so Honorarauftrag must be set.
        /// </summary>
        [NotMapped]
        public TMasterTaxKey MWStSchlüssel => Honorarauftrag.TMasterTaxKey;

        /// <summary>
        /// Net is the stored column itself; DecAmount, NettoBetrag and BruttoBetrag all end in
        /// BetragDB.
        /// </summary>
        [NotMapped]
        public decimal NettoBetrag
        {
            get
            {
                return this.BetragDB;
            }
            set
            {
                this.BetragDB = value;
            }
        }

        /// <summary>
        /// Das TFeeTask dieser Komposition
        /// </summary>
        [NotMapped]
        public TFeeTask TFeeTask
        {
            get
            {
                return this.Honorarauftrag;
            }
            set
            {
                // Besides setting the navigation, this copies the project ID into the cache so
                // ProjektID needn't walk the chain later. Assigning null or a task without a
                // project leaves the cached ID as it was.
                this.Honorarauftrag = value;
                if (value != null && value.ProjektDB != null)
                {
                    mProjektID = value.ProjektDB.LProjectID;
                }
            }
        }

        /// <summary>
        /// Das Projekt des zugeordneten Honorarauftrags
        /// </summary>
        [NotMapped]
        public TProject Projekt => this.Honorarauftrag?.ProjektDB;

        /// <summary>
        /// die ID des Projektes dieses Honorars
        /// </summary>
        [NotMapped]
        public int ProjektID
        {
            get
            {
                // Uses the cached ID when present; otherwise it reads the ID from Projekt and
                // caches it. With no project the cache stays null and Int32.MinValue is returned,
                // so the lookup is tried again on the next read.
                if (mProjektID.HasValue == false)
                {
                    if (this.Projekt == null)
                    {
                        mProjektID = null;
                    }
                    else
                    {
                        mProjektID = this.Projekt.LProjectID;
                    }
                }

                return mProjektID.GetValueOrDefault(Int32.MinValue);
            }
        }

        /// <summary>
        /// Alias for the TInvoice navigation, which IstVerrechnet and RechnungsNummer also read.
        /// </summary>
        [NotMapped]
        public TInvoice Rechnung
        {
            get
            {
                return this.TInvoice;
            }
            set
            {
                this.TInvoice = value;
            }
        }

        [NotMapped]
        public int? RechnungsNummer
        {
            get
            {
                // Null when no invoice is linked; otherwise the invoice's LInvoiceNo.
                if (this.TInvoice == null)
                    return null;

                return this.TInvoice.LInvoiceNo;
            }
        }

        [NotMapped]
        public TMasterCurrency Währung
        {
            get
            {
                return this.TMasterCurrency;
            }

            set
            {
                this.TMasterCurrency = value;
            }
        }

        /// <summary>
        /// Requires the currency navigation to be set, otherwise the access throws.
        /// </summary>
        [NotMapped]
        public string Währungssymbol => this.TMasterCurrency.StrCurrency;


        /// <summary>
        /// Setzt / Liefert das Als Gelöscht Markiert Flag
        /// </summary>
        [NotMapped]
        public Boolean _AlsGelöschtMarkiert
        {
            get
            {
                return mAlsGelöschtMarkiert;
            }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }

        /// <summary>
        /// Setzt / Liefert das Als Ist Neu Markiert Flag
        /// </summary>
        [NotMapped]
        public Boolean _IstNeu
        {
            get
            {
                return mIstNeu;
            }
            set
            {
                mIstNeu = value;
            }
        }

        [NotMapped]
        public System.Drawing.Image _DatenObjektBild
        {
            get
            {
                // Falls back to the shared small fee symbol from LeistungSymbole whenever the
                // field is null, so assigning null restores the default on the next read.
                if (mDatenObjektBild == null)
                {
                    // Wir füllen das Cachefeld einmalig. Das Image ist in Memory "Gefroren" wir brauchen nur lesenden Zugriff auf dieses Image.
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Honorar].BildKlein;
                }
                return mDatenObjektBild;
            }

            set
            {
                mDatenObjektBild = value;
            }
        }

        [NotMapped]
        public Boolean _ÄnderungDurchAnderesObjektVerursacht
        {
            get
            {
                return mÄnderungDurchAnderesObjektVerursacht;
            }
            set
            {
                mÄnderungDurchAnderesObjektVerursacht = value;
            }
        }

        [NotMapped]
        public Boolean _ÄnderungDurchSystemVerursacht
        {
            get
            {
                return mÄnderungDurchSystemVerursacht;
            }
            set
            {
                mÄnderungDurchSystemVerursacht = value;
            }
        }

        /// <summary>
        /// Primary key of tFees; ID and DatenbankID read it.
        /// </summary>
        [Key]
        [Column("lFeeID")]
        public int LFeeID { get; set; }

        /// <summary>
        /// Stored ID of the owning fee task.
        /// </summary>
        [Column("lFeeTaskID")]
        public int LFeeTaskID { get; set; }

        /// <summary>
        /// ConcurrencyCheck makes Entity Framework include the originally loaded value of
        /// lInvoiceID in the WHERE clause of updates and deletes. Saving therefore fails with a
        /// concurrency exception if the invoice assignment was changed in the database in the
        /// meantime.
        /// </summary>
        [ConcurrencyCheck]
        [Column("lInvoiceID")]
        public int? LInvoiceID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("dtDueDate")]
        public DateTime DtDueDate { get; set; }

        /// <summary>
        /// Net amount: DecAmount writes it rounded, NettoBetrag and BruttoBetrag write it
        /// unrounded.
        /// </summary>
        [Column("decAmount")]
        public decimal BetragDB { get; set; }

        [Column("internekosten")]
        public decimal? InterneKosten { get; set; }

        [Column("dtInvoicedAt")]
        public DateTime? DtInvoicedAt { get; set; }

        [Column("decTaxRate")]
        public decimal? DecTaxRate { get; set; }

        /// <summary>
        /// [Required] makes Entity Framework validation reject saving a fee whose external text is
        /// null or empty.
        /// </summary>
        [Required]
        [Column("strText")]
        public string StrText { get; set; }

        [Column("strIntText")]
        public string StrIntText { get; set; }

        /// <summary>
        /// Validation rejects more than 250 characters, the same limit as LetzterÄnderer.
        /// </summary>
        [StringLength(250)]
        [Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime? ErstelltAmDB { get; set; }

        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        [Column("sortierindex")]
        public int? Sortierindex { get; set; }

        /// <summary>
        /// Virtual navigations. Honorarauftrag feeds project, customer, account and tax key;
        /// TInvoice decides the invoiced state; TMasterCurrency provides Währung and the symbol.
        /// </summary>
        public virtual TFeeTask Honorarauftrag { get; set; }
        public virtual TInvoice TInvoice { get; set; }
        public virtual TMasterCurrency TMasterCurrency { get; set; }
    }
}
