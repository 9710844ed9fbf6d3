/*
 * Maps one row of tAccPayments, a payment of kind Akonto on a project, to an entity that the
 * program handles as an ILeistung alongside other work items. The amount is stored once, as a
 * rounded gross value in DecAmountDB. Gross, net and signed figures are all derived from it:
 * KonvertierFunktionen computes the net values, and Rundungsart chooses the rounding for this
 * object. A payment can reference two invoices, one charging it and one crediting it, and customer
 * data is read through the linked project. The flags for deletion, newness, display as credit and
 * the source of a change are NotMapped and exist only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Zahlung mit Proformarechnung
    /// </summary>
    [DebuggerDisplay("TAccPayment: {LAccPaymentID} ")]
    [Table("tAccPayments")]
    public class TAccPayment : IDatenObjekt, IÄnderungsverfolgung, ILeistung, IErweiterteDaten
    {
        [Key]
        [Column("lAccPaymentID")]
        public int LAccPaymentID { get; set; }

        /// <summary>
        /// ConcurrencyCheck makes Entity Framework add the original value of this column to the
        /// WHERE clause of updates and deletes. A save therefore fails with a concurrency exception
        /// if the invoice link changed in the meantime. LInvoiceID below is checked the same way.
        /// </summary>
        [ConcurrencyCheck]
        [Column("lAccPaymInvID")]
        public Int32? LAccPaymInvID { get; set; }

        [ConcurrencyCheck]
        [Column("lInvoiceID")]
        public Int32? LInvoiceID { get; set; }

        [Column("lProjectID")]
        public Int32 LProjectID { get; set; }

        [Column("lCurrencyID")]
        public Int32 LCurrencyID { get; set; }

        [Column("lTaxKeyID")]
        public Int32? LTaxKeyID { get; set; }

        [Column("lIncomeAccountID")]
        public Int32 LIncomeAccountID { get; set; }

        /// <summary>
        /// This is the raw stored amount. Assigning it directly bypasses the rounding done in the
        /// DecAmount setter.
        /// </summary>
        [Column("decAmount")]
        public Decimal DecAmountDB { get; set; }

        [Column("dtDueDate")]
        public DateTime DtDueDate { get; set; }

        [Column("decTaxRate")]
        public Decimal? DecTaxRate { get; set; }

        /// <summary>
        /// Externer Text
        /// </summary>
        [Required]
        [Column("strText")]
        public String StrText { get; set; }

        /// <summary>
        /// Interner Text
        /// </summary>
        [Column("strIntText")]
        public String StrIntText { get; set; }

        [StringLength(50)]
        [Column("strCreator")]
        public String StrCreator { get; set; }

        [StringLength(50)]
        [Column("strEditor")]
        public String StrEditor { get; set; }

        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        [Column("sortierindex")]
        public Int32? Sortierindex { get; set; }

        /// <summary>
        /// None of these fields is mapped, so each starts at false or null for a loaded instance.
        /// </summary>
        private Boolean mAlsGutschriftAnzeigen = false;
        private bool mAlsGelöschtMarkiert = false;
        private Boolean mIstNeu = false;
        private Image mDatenObjektBild = null;
        private Boolean mÄnderungDurchAnderesObjektVerursacht = false;
        private Boolean mÄnderungDurchSystemVerursacht = false;


        public void Initialisiere()
        {
        }

        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
        }

        // Navigationseigenschaften
        public virtual TInvoice TInvoice { get; set; }
        /// <summary>
        /// TInvoice holds the charging invoice and TInvoice2 the crediting one. RechnungBelastung
        /// and RechnungGutschrift below expose them under those roles.
        /// </summary>
        public virtual TInvoice TInvoice2 { get; set; }
        public virtual TMasterAccount TMasterAccount { get; set; }
        public virtual TMasterCurrency TMasterCurrency { get; set; }
        public virtual TMasterTaxKey TMasterTaxKey { get; set; }
        public virtual TProject Projekt { get; set; }

        #region IListenObjekt Members


        [NotMapped]
        public Boolean AlsGutschriftAnzeigen
        {
            get { return mAlsGutschriftAnzeigen; }
            set { mAlsGutschriftAnzeigen = value; }
        }

        /// <summary>
        /// Always Akonto, which identifies this class among the ILeistung implementations. Further
        /// down, a payment also reports a quantity of one, no employee and no internal costs.
        /// </summary>
        [NotMapped]
        public Leistungsart ArtDerLeistung
        {
            get { return Leistungsart.Akonto; }
        }

        [NotMapped]
        public String Bearbeiter
        {
            get { return this.StrEditor; }
        }

        [NotMapped]
        public DateTime? Bearbeitet
        {
            get { return this.DtEdited; }
        }

        /// <summary>
        /// The gross amount is the stored amount itself, so setting it runs the rounding in
        /// DecAmount.
        /// </summary>
        [NotMapped]
        public Decimal BruttoBetrag
        {
            get { return DecAmount; }
            set { DecAmount = value; }
        }

        [NotMapped]
        public Decimal DecAmount
        {
            get { return DecAmountDB; }
            set
            {
                // The stored amount is zeroed before Rundungsart.Runde receives this object.
                // Anything that reads the amount during rounding therefore sees zero instead of
                // the previous value.
                DecAmountDB = Decimal.Zero;
                Decimal decAmount = Rundungsart.Runde(this, value);
                DecAmountDB = decAmount;
            }
        }

        /// <summary>
        /// Credits are shown as negative values. With AlsGutschriftAnzeigen set, a gross amount of
        /// 250 yields -250; otherwise the amount is returned unchanged.
        /// </summary>
        [NotMapped]
        public Decimal BruttoBetragMitVorzeichen
        {
            get
            {
                if (AlsGutschriftAnzeigen)
                    return -BruttoBetrag;
                else
                    return BruttoBetrag;
            }
        }

        [NotMapped]
        public Int32 DatenbankID
        {
            get { return ID; }
        }

        [NotMapped]
        public DateTime Datum
        {
            get { return DtDueDate; }
        }

        [NotMapped]
        public String Ersteller
        {
            get { return this.StrCreator; }
            set { this.StrCreator = value; }
        }

        [NotMapped]
        public DateTime? Erstellt
        {
            get { return this.DtCreated; }
        }

        [NotMapped]
        public DateTime ErstelltAm
        {
            // A missing creation date reads as DateTime.MinValue, while Erstellt above returns the
            // raw nullable value.
            get { return this.DtCreated.GetValueOrDefault(DateTime.MinValue); }
            set { this.DtCreated = value; }
        }

        [NotMapped]
        public TMasterAccount Ertragskonto
        {
            get { return TMasterAccount; }
        }

        [NotMapped]
        public String ExternerText
        {
            get { return StrText; }
        }

        [NotMapped]
        public Decimal? GültigerMWStSatz
        {
            get { return KonvertierFunktionen.LiefereMWStSatz(this); }
        }

        [NotMapped]
        public Int32 ID
        {
            get { return LAccPaymentID; }
            set { this.LAccPaymentID = value; }
        }

        [NotMapped]
        public TAccPayment Instanz
        {
            get { return this; }
        }

        [NotMapped]
        public Decimal? InterneKosten
        {
            get { return null; }
        }

        [NotMapped]
        public String InternerText
        {
            get { return this.StrIntText; }
        }

        /// <summary>
        /// True as soon as either a charging invoice or a crediting invoice is linked.
        /// </summary>
        [NotMapped]
        public Boolean IstVerrechnet
        {
            get { return (RechnungBelastung != null || RechnungGutschrift != null); }
        }

        [NotMapped]
        public IKunde Kunde
        {
            // Each customer property below follows the same null chain. Without a project, Kunde
            // is null; KundenID then returns null, and the name and number properties return
            // String.Empty.
            get
            {
                if (this.Projekt == null)
                    return null;
                else
                    return this.Projekt.Kunde;
            }
        }

        [NotMapped]
        public Int32? KundenID
        {
            get
            {
                if (this.Kunde == null)
                    return null;
                else
                    return this.Kunde.KundenID;
            }
        }

        [NotMapped]
        public String KundenName
        {
            get
            {
                if (this.Kunde == null)
                    return String.Empty;
                else
                    return this.Kunde.KundenNameInklKundenNr;
            }
        }

        [NotMapped]
        public String KundenNameOhneKundenNr
        {
            get
            {
                if (this.Kunde == null)
                    return String.Empty;
                else
                    return this.Kunde.KundenName;
            }
        }

        [NotMapped]
        public String KundenNr
        {
            get
            {
                if (this.Kunde == null)
                    return String.Empty;
                else
                    return this.Kunde.KundenNr;
            }
        }

        [NotMapped]
        public String LetzterÄnderer
        {
            get { return this.StrEditor; }
            set { this.StrEditor = value; }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return this.DtEdited; }
            set { this.DtEdited = value; }
        }

        /// <summary>
        /// Reads and writes the change fields of the linked project through TProject, which is an
        /// alias of Projekt.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return this.TProject.LetzteÄnderung; }
            set { this.TProject.LetzteÄnderung = value; }
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return this.TProject.LetzterÄnderer; }
            set { this.TProject.LetzterÄnderer = value; }
        }

        [NotMapped]
        public Decimal Menge
        {
            get { return Decimal.One; }
        }

        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get { return null; }
        }

        [NotMapped]
        public Decimal? MWStSatz
        {
            get { return DecTaxRate; }
            set { DecTaxRate = value; }
        }

        [NotMapped]
        public TMasterTaxKey MWStSchlüssel
        {
            get { return TMasterTaxKey; }
        }

        /// <summary>
        /// The net amount is not stored. The getter derives it from the gross amount through
        /// KonvertierFunktionen. The setter converts the given net amount to gross and stores that
        /// through BruttoBetrag, so the rounding in DecAmount applies to the gross figure.
        /// </summary>
        [NotMapped]
        public Decimal NettoBetrag
        {
            get { return KonvertierFunktionen.BerechneNettoBetrag(this); }
            set { this.BruttoBetrag = KonvertierFunktionen.BerechneBruttoBetrag(this, value); }
        }

        [NotMapped]
        public Decimal NettoBetragGerundet
        {
            get
            {
                Decimal nettoBetrag = this.NettoBetrag;
                Rundungsart rundungsart = Rundungsart.Liefere(this);
                // For the mode Mathematisch0_05__MWSt0_01, the net amount is rounded to two
                // decimals with Math.Round, whose default is banker's rounding, so 12.345 becomes
                // 12.34. Every other mode uses its own Runde.
                if (rundungsart.Art == Rundungsart.Konstanten.Mathematisch0_05__MWSt0_01)
                    return Math.Round(nettoBetrag, 2); // ergibt die gleichen Ziffern auf CHF und Rp
                else
                    return rundungsart.Runde(nettoBetrag);
            }
            // Assigning a rounded net value goes through NettoBetrag, so what gets stored is the
            // converted gross figure, not the value given.
            set { this.NettoBetrag = value; }
        }

        [NotMapped]
        public Decimal NettoBetragMitVorzeichen
        {
            get
            {
                if (AlsGutschriftAnzeigen)
                    return -NettoBetrag;
                else
                    return NettoBetrag;
            }
        }

        [NotMapped]
        public TProject TProject
        {
            get { return this.Projekt; }
            set { this.Projekt = value; }
        }

        [NotMapped]
        public Int32 ProjektID
        {
            get { return LProjectID; }
        }

        [NotMapped]
        public TInvoice Rechnung
        {
            get { return this.RechnungBelastung; }
            // An assignment fills the charging slot while it is empty and the crediting slot once
            // it is taken, and null clears the charging slot. Example: assigning invoice A and
            // then invoice B stores A as RechnungBelastung and B as RechnungGutschrift, and the
            // getter keeps returning A.
            set
            {
                if ((RechnungBelastung == null) || (value == null))
                    RechnungBelastung = value;
                else
                    RechnungGutschrift = value;
            }
        }

        [NotMapped]
        public TInvoice RechnungBelastung
        {
            get { return this.TInvoice; }
            set { this.TInvoice = value; }
        }

        [NotMapped]
        public TInvoice RechnungGutschrift
        {
            get { return this.TInvoice2; }
            set { this.TInvoice2 = value; }
        }

        /// <summary>
        /// The number of the charging invoice, or null when none is linked.
        /// RechnungsNummerGutschrift does the same for the crediting invoice.
        /// </summary>
        [NotMapped]
        public Int32? RechnungsNummer
        {
            get
            {
                if (this.TInvoice == null)
                    return null;
                else
                    return this.TInvoice.LInvoiceNo;
            }
        }

        [NotMapped]
        public Int32? RechnungsNummerGutschrift
        {
            get
            {
                if (this.TInvoice2 == null)
                    return null;
                else
                    return this.TInvoice2.LInvoiceNo;
            }
        }

        [NotMapped]
        public TMasterCurrency Währung
        {
            get { return this.TMasterCurrency; }
            set { this.TMasterCurrency = value; }
        }

        [NotMapped]
        public String Währungssymbol
        {
            // Reads the symbol from the linked currency, so TMasterCurrency must be loaded.
            get { return this.TMasterCurrency.StrCurrency; }
        }

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set { this.mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public Boolean _IstNeu
        {
            get { return this.mIstNeu; }
            set { this.mIstNeu = value; }
        }


        [NotMapped]
        public Image _DatenObjektBild
        {
            // The image is chosen on the first read and then cached: akonto_16 without a charging
            // invoice, akontogutschrift_16 with one. Later changes to RechnungBelastung do not
            // change the image unless the field is reset through the setter, for example to null.
            get
            {
                if (mDatenObjektBild != null)
                    return mDatenObjektBild;

                else if (RechnungBelastung == null)
                    mDatenObjektBild = Resources.akonto_16;

                else
                    mDatenObjektBild = Resources.akontogutschrift_16;

                return mDatenObjektBild;
            }
            set { mDatenObjektBild = value; }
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
    }
}
