/*
 * Maps a lump-sum service entry from the tLumpSums table and presents it through the service,
 * change-tracking and extended-data interfaces. The amount is stored once in BetragDB: DecAmount
 * writes it after rounding with Rundungsart, NettoBetrag writes it unchanged, and BruttoBetrag
 * converts a gross value back to net through KonvertierFunktionen before storing it. Customer data
 * is reached through the project navigation ProjektDB, exposed as TProject, whose Kunde supplies
 * id, name and number, each falling back to null or an empty string when no project is set.
 * Creator, editor and their dates map to audit columns, and the display image is chosen lazily
 * from ZuAbschlag.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq.Expressions;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TLumpSum: {LLumpSumID} ")]
    [Table("tLumpSums")]
    public class TLumpSum : IDatenObjekt, IÄnderungsverfolgung, ILeistung, IErweiterteDaten
    {
        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        /// <summary>
        /// Cache for _DatenObjektBild; it is null until the first read and then holds the chosen
        /// symbol.
        /// </summary>
        private Image mDatenObjektBild;

        private bool mÄnderungDurchAnderesObjektVerursacht;

        private bool mÄnderungDurchSystemVerursacht;

        public void Initialisiere()
        {
        }

        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
        }

        #region An Datenbank übertragene Eigenschaften

        /// <summary>
        /// Single integer key without DatabaseGenerated(None), so by the framework's default
        /// convention the database generates it on insert; ID and DatenbankID return it.
        /// </summary>
        [Key]
        [Column("lLumpSumID")]
        public int LLumpSumID { get; set; }

        /// <summary>
        /// Marked as a concurrency token, so on update the framework compares the original invoice
        /// id with the stored one. If another save has changed it in the meantime, the update fails
        /// with a concurrency error instead of overwriting the invoice link.
        /// </summary>
        [Column("lInvoiceID")]
        [ConcurrencyCheck]
        public int? LInvoiceID { get; set; }

        [Column("lProjectID")]
        public int LProjectID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        /// <summary>
        /// Single stored amount that DecAmount, NettoBetrag and BruttoBetrag all read or write; it
        /// is treated as the net amount.
        /// </summary>
        [Column("decAmount")]
        public decimal BetragDB { get; set; }

        [Column("internekosten")]
        public decimal? InterneKosten { get; set; }

        [Column("dtDueDate")]
        public DateTime DtDueDate { get; set; }

        [Column("decTaxRate")]
        public decimal? DecTaxRate { get; set; }

        /// <summary>
        /// Required external text, returned by ExternerText; StrIntText is the optional internal
        /// text returned by InternerText.
        /// </summary>
        [Required]
        [Column("strText")]
        public string StrText { get; set; }

        [Column("strIntText")]
        public string StrIntText { get; set; }

        /// <summary>
        /// Creator and editor names are capped at 50 characters; LetzterÄnderer writes StrEditor
        /// and LetzteÄnderung writes DtEdited.
        /// </summary>
        [Column("strCreator")]
        [StringLength(50)]
        public string StrCreator { get; set; }

        [Column("strEditor")]
        [StringLength(50)]
        public string StrEditor { get; set; }

        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        /// <summary>
        /// Selects between the ZuAbschlag symbol and the Pauschale symbol in _DatenObjektBild, and
        /// is shown as yes or no text by ZuAbschlagAlsText.
        /// </summary>
        [Column("zuabschlag")]
        public bool ZuAbschlag { get; set; }

        [Column("automatischgeneriert")]
        public bool AutomatischGeneriert { get; set; }

        [Column("sortierindex")]
        public int? Sortierindex { get; set; }

        #endregion An Datenbank übertragene Eigenschaften

        #region Navigationseigenschaften

        public virtual TInvoice TInvoice { get; set; }

        public virtual TMasterAccount TMasterAccount { get; set; }

        public virtual TMasterCurrency TMasterCurrency { get; set; }

        public virtual TMasterTaxKey TMasterTaxKey { get; set; }

        public virtual TProject ProjektDB { get; set; }

        #endregion Navigationseigenschaften

        #region Eigenschaften, die nicht an die Datenbank übertragen werden
        [NotMapped]
        public decimal DecAmount
        {
            get
            {
                return BetragDB;
            }
            set
            {
                // Rounds with the rule Rundungsart picks for this object before storing, unlike
                // NettoBetrag, which stores the value as given.
                decimal gerundetNachOperator = Rundungsart.Runde(this, value);
                BetragDB = gerundetNachOperator;
            }
        }
        [NotMapped]
        public Leistungsart ArtDerLeistung
        {
            get
            {
                // Fixed to Pauschale for every instance of this class.
                return Leistungsart.Pauschale;
            }
        }
        [NotMapped]
        public string Bearbeiter
        {
            get
            {
                return StrEditor;
            }
        }
        [NotMapped]
        public DateTime? Bearbeitet
        {
            get
            {
                return DtEdited;
            }
        }
        [NotMapped]
        public decimal BruttoBetrag
        {
            get
            {
                return KonvertierFunktionen.BerechneBruttoBetrag(this);
            }
            set
            {
                // Turns the gross value into a net one via KonvertierFunktionen and stores it
                // through NettoBetrag, so no rounding is applied on this path.
                decimal neuerNettoBetrag = KonvertierFunktionen.BerechneNettoBetrag(this, value);
                NettoBetrag = neuerNettoBetrag;
            }
        }
        /// <summary>
        /// Mit dieser Eigenschaft wird der vom Operator erfasste Bruttobetrag gerundet zurückgegeben.
        /// </summary>
        [NotMapped]
        public decimal BruttoBetragGerundet
        {
            get
            {
                // Rounds only on read: the gross amount is recomputed from BetragDB and then
                // rounded, while the setter passes the value on to BruttoBetrag unrounded.
                decimal ungerundeterBetrag = BruttoBetrag;
                return Rundungsart.Liefere(this).Runde(ungerundeterBetrag);
            }
            set
            {
                BruttoBetrag = value;
            }
        }
        [NotMapped]
        public int DatenbankID
        {
            get
            {
                return ID;
            }
        }
        [NotMapped]
        public DateTime Datum
        {
            get
            {
                return DtDueDate;
            }
        }
        [NotMapped]
        public string Ersteller
        {
            get
            {
                return StrCreator;
            }
            set
            {
            }
        }
        [NotMapped]
        public DateTime? Erstellt
        {
            get
            {
                return DtCreated;
            }
        }
        [NotMapped]
        public DateTime ErstelltAm
        {
            get
            {
                // A missing creation date reads as DateTime.MinValue; assigning stores the value,
                // so the column is no longer null afterwards.
                return DtCreated.GetValueOrDefault(DateTime.MinValue);
            }
            set
            {
                DtCreated = value;
            }
        }
        [NotMapped]
        public TMasterAccount Ertragskonto
        {
            get
            {
                return TMasterAccount;
            }
        }
        [NotMapped]
        public string ExternerText
        {
            get
            {
                return StrText;
            }
        }
        [NotMapped]
        public decimal? GültigerMWStSatz
        {
            get
            {
                // The effective tax rate is computed by KonvertierFunktionen from this entry,
                // separately from the stored DecTaxRate exposed as MWStSatz.
                return KonvertierFunktionen.LiefereMWStSatz(this);
            }
        }
        [NotMapped]
        public string AutomatischGeneriertAlsText
        {
            get
            {
                // Returns the localized yes or no text from the Strings resources.
                return AutomatischGeneriert ? Strings.Ja : Strings.Nein;
            }
        }
        [NotMapped]
        public int ID
        {
            get
            {
                return LLumpSumID;
            }
            set
            {
                LLumpSumID = value;
            }
        }
        [NotMapped]
        public TLumpSum Instanz
        {
            get
            {
                // Returns this same object, typed as TLumpSum.
                return this;
            }
        }
        [NotMapped]
        public string InternerText
        {
            get
            {
                return StrIntText;
            }
        }
        [NotMapped]
        public bool IstVerrechnet
        {
            get
            {
                // Depends on the TInvoice navigation being set, not on the LInvoiceID column.
                return TInvoice != default(TInvoice);
            }
        }
        [NotMapped]
        public IKunde Kunde
        {
            get
            {
                // Without a project there is no customer; KundenID then returns null, and the name
                // and number properties return an empty string.
                if (TProject == default(TProject))
                {
                    return default(IKunde);
                }
                return TProject.Kunde;
            }
        }
        [NotMapped]
        public int? KundenID
        {
            get
            {
                if (Kunde == default(IKunde))
                {
                    return default(int?);
                }
                return Kunde.KundenID;
            }
        }
        [NotMapped]
        public string KundenName
        {
            get
            {
                if (Kunde == default(IKunde))
                {
                    return string.Empty;
                }
                // This name includes the customer number, while KundenNameOhneKundenNr returns the
                // name alone.
                return Kunde.KundenNameInklKundenNr;
            }
        }
        [NotMapped]
        public string KundenNameOhneKundenNr
        {
            get
            {
                if (Kunde == default(IKunde))
                {
                    return string.Empty;
                }
                return Kunde.KundenName;
            }
        }
        [NotMapped]
        public string KundenNr
        {
            get
            {
                if (Kunde == default(IKunde))
                {
                    return string.Empty;
                }
                return Kunde.KundenNr;
            }
        }
        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                return StrEditor;
            }
            set
            {
                StrEditor = value;
            }
        }
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return DtEdited;
            }
            set
            {
                DtEdited = value;
            }
        }
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get
            {
                // There is no null check, so both parent-object properties require TProject to be
                // set; otherwise accessing them throws a NullReferenceException.
                return TProject.LetzteÄnderung;
            }
            set
            {
                TProject.LetzteÄnderung = value;
            }
        }
        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get
            {
                return TProject.LetzterÄnderer;
            }
            set
            {
                TProject.LetzterÄnderer = value;
            }
        }
        [NotMapped]
        public decimal Menge
        {
            get
            {
                // A lump sum always counts as one unit, and Mitarbeiter below always returns null.
                return decimal.One;
            }
        }
        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get
            {
                return default(TEmployee);
            }
        }
        [NotMapped]
        public decimal? MWStSatz
        {
            get
            {
                // Reads and writes DecTaxRate directly, with no rounding or validation.
                return DecTaxRate;
            }
            set
            {
                DecTaxRate = value;
            }
        }
        [NotMapped]
        public TMasterTaxKey MWStSchlüssel
        {
            get
            {
                return TMasterTaxKey;
            }
        }
        [NotMapped]
        public decimal NettoBetrag
        {
            get
            {
                return BetragDB;
            }
            set
            {
                BetragDB = value;
            }
        }
        [NotMapped]
        public TProject Projekt
        {
            get
            {
                return TProject;
            }
        }
        [NotMapped]
        public int ProjektID
        {
            get
            {
                return LProjectID;
            }
        }
        [NotMapped]
        public TInvoice Rechnung
        {
            get
            {
                return TInvoice;
            }
            set
            {
                // Replaces the linked invoice only when it differs; IstVerrechnet and
                // RechnungsNummer follow this navigation.
                if (TInvoice != value)
                {
                    TInvoice = value;
                }
            }
        }
        [NotMapped]
        public int? RechnungsNummer
        {
            get
            {
                if (TInvoice == default(TInvoice))
                {
                    return default(int?);
                }
                // Reached only when an invoice is linked; otherwise RechnungsNummer is null.
                return TInvoice.LInvoiceNo;
            }
        }
        /// <summary>
        /// Alias for the mapped navigation ProjektDB; the customer, parent-object and project
        /// members all go through it.
        /// </summary>
        [NotMapped]
        public TProject TProject
        {
            get
            {
                return ProjektDB;
            }
            set
            {
                ProjektDB = value;
            }
        }
        [NotMapped]
        public TMasterCurrency Währung
        {
            get
            {
                return TMasterCurrency;
            }
            set
            {
                // Assigns the currency navigation only when the value differs.
                if (TMasterCurrency != value)
                {
                    TMasterCurrency = value;
                }
            }
        }
        [NotMapped]
        public string Währungssymbol
        {
            get
            {
                // Requires the currency navigation to be set; otherwise reading the symbol throws
                // a NullReferenceException.
                return TMasterCurrency.StrCurrency;
            }
        }
        [NotMapped]
        public string ZuAbschlagAlsText
        {
            get
            {
                return ZuAbschlag ? Strings.Ja : Strings.Nein;
            }
        }
        [NotMapped]
        public bool _AlsGelöschtMarkiert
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
        [NotMapped]
        public bool _IstNeu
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
        public Image _DatenObjektBild
        {
            get
            {
                // Picks the symbol once and caches it, so a later change of ZuAbschlag keeps the
                // old image until null is assigned to this property, after which the next read
                // picks again.
                if (mDatenObjektBild != default(Image))
                {
                    return mDatenObjektBild;
                }
                if (ZuAbschlag)
                {
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.ZuAbschlag].BildKlein;
                }
                else
                {
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Pauschale].BildKlein;
                }
                return mDatenObjektBild;
            }
            set
            {
                mDatenObjektBild = value;
            }
        }
        /// <summary>
        /// Both change-cause flags are kept only in fields and are not saved to the database;
        /// nothing in this class reads them.
        /// </summary>
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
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
        public bool _ÄnderungDurchSystemVerursacht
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
        #endregion Eigenschaften, die nicht an die Datenbank übertragen werden
    }
}
