/*
 * Entity Framework entity for one fee task row in tFeeTasks, a fee order on a project that owns
 * its individual fees in Honorare. Like TFee, it pairs mapped columns with [NotMapped] interface
 * properties. Unlike a fee, it holds project, tax key, income account and currency as its own
 * navigations, and it exposes its strCreator, strEditor, dtCreated and dtEdited columns through
 * the audit interface. The task itself is never invoiced: invoice members return null or false,
 * and invoicing is counted per fee in Honorare. IstAktiv decides from the due and end dates
 * whether the task still runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    using System;
    using System.Collections.Generic;
    using InterfaceDataObject = Interfaces.IDatenObjekt;
    using InterfaceChangingAudit=Interfaces.IÄnderungsverfolgung;
    using InterfacePerformance=Interfaces.ILeistung;
    using InterfaceExtendedData=Interfaces.IErweiterteDaten;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing;

    [System.Diagnostics.DebuggerDisplay("TFeeTask: {LFeeTaskID} ")]
    [Table("tFeeTasks")]    // Mapping gegen Klasse in DB
    public class TFeeTask : InterfaceDataObject, InterfaceChangingAudit, InterfacePerformance, InterfaceExtendedData
    {
        /// <summary>
        /// These flags are not mapped, so they exist only in memory and a freshly loaded instance
        /// starts with false.
        /// </summary>
        private bool mAlsGelöschtMarkiert = false;
        private Boolean mIstNeu = false;

        /// <summary>
        /// Filled lazily by _DatenObjektBild with the shared fee-task symbol.
        /// </summary>
        private Image mDatenObjektBild = null;   // Zwischenspeicher Image
        /// <summary>
        /// Change-origin flags for the audit interface; this class only stores them and never sets
        /// them itself.
        /// </summary>
        private Boolean mÄnderungDurchAnderesObjektVerursacht = false;
        private Boolean mÄnderungDurchSystemVerursacht = false;
        /// <summary>
        /// Has no effect, and neither does SetzeSprache below.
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
        /// The setter rounds through Rundungsart.Runde with this task as context before storing in
        /// BetragDB. NettoBetrag and BruttoBetrag write the same column without that rounding.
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
        /// Reports Honorarauftrag so that ILeistung consumers can tell the task apart from its
        /// fees, which report Honorar.
        /// </summary>
        [NotMapped]
        public Interfaces.Leistungsart ArtDerLeistung => Interfaces.Leistungsart.Honorarauftrag;
         

        /// <summary>
        /// Reads strEditor, the same column as LetzterÄnderer, while Bearbeitet reads dtEdited like
        /// LetzteÄnderung, so each pair always agrees.
        /// </summary>
        [NotMapped]
        public string Bearbeiter => StrEditor;

        [NotMapped]
        public DateTime? Bearbeitet
        {
            get { return DtEdited; }
        }

       
        /// <summary>
        /// Gross is recomputed on every read by KonvertierFunktionen. The setter converts the given
        /// gross back to net and stores it through NettoBetrag, without the rounding that DecAmount
        /// applies.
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
        /// Rounds the computed gross with the rule that Rundungsart.Liefere returns for this task.
        /// The setter forwards the value unrounded, so rounding happens only when reading.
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
 
        [NotMapped]
        public int DatenbankID
        {
            get { return ID; }
        }

       
        [NotMapped]
        public DateTime Datum => DtDueDate;

        /// <summary>
        /// Die Leistung ist aktiv bis zum DtEndDate (Die Zustände werden dynamisch ermittelt)
        /// </summary>
        /// <returns></returns>
        public Boolean IstAktiv()
        {
            // Delegates to the static overload so that callers holding only a task reference get
            // the same rule.
            return TFeeTask.IstAktiv(this);            
        }

        /// <summary>
        /// Die Leistung ist aktiv bis zum DtEndDate (Die Zustände werden dynamisch ermittelt)
        /// </summary>
        /// <returns></returns>
        public static Boolean IstAktiv( TFeeTask pHonoarauftrag)
        {
            if (pHonoarauftrag.DtEndDate.HasValue == false)
                return true; // Wenn nur von Von- Date geführt wird, dann gibt es kein Bis und es liegt im Verlauf vom Datum and kann nicht gelöscht werden

            // Only calendar days are compared and times are ignored. A due date later on the same
            // day as the end date is still active, and one day past the end date makes the task
            // inactive. A null argument throws.
            return (pHonoarauftrag.DtDueDate.Date <= pHonoarauftrag.DtEndDate.Value.Date);
        }

        /// <summary>
        /// Alias over strCreator, which validation limits to 50 characters, while TFee's ersteller
        /// column allows 250.
        /// </summary>
        [NotMapped]
        public string Ersteller
        {
            get
            {
                return StrCreator;
            }

            set
            {
                StrCreator = value;
            }
        }

        /// <summary>
        /// Keeps a null dtCreated, while ErstelltAm turns it into DateTime.MinValue and always
        /// writes a non-null value.
        /// </summary>
        [NotMapped]
        public DateTime? Erstellt
        {
            get { return DtCreated; }
        }

        [NotMapped]
        public DateTime ErstelltAm
        {
            get
            {
                return DtCreated.GetValueOrDefault(DateTime.MinValue);
            }
            set
            {
                DtCreated = value;
            }
        }

        /// <summary>
        /// The task's own income account navigation; TFee reads its account through this property's
        /// navigation.
        /// </summary>
        [NotMapped]
        public TMasterAccount Ertragskonto => this.TMasterAccount;

        [NotMapped]
        public string ExternerText => StrText;

        /// <summary>
        /// Resolved by KonvertierFunktionen for this task; MWStSatz on a task is always null.
        /// </summary>
        [NotMapped]
        public decimal? GültigerMWStSatz
        {
            get
            {
                return KonvertierFunktionen.LiefereMWStSatz(this);
            }
        }

        /// <summary>
        /// Getter and setter both go to the key LFeeTaskID, so setting ID changes the row's
        /// identity.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                return LFeeTaskID;
            }

            set
            {
                // um automapping mit der base im linq drinnen zu haben,
                // muss eine commonproperty vorhanden sein. Mittels dieser
                // wird diese dann auf die korrekte (bei TFFeeTask also LFeeTaskID gemapped)
                LFeeTaskID = value;
            }
        }

        [NotMapped]
        public string InternerText => StrIntText;

        /// <summary>
        /// A task itself is never invoiced; invoicing is tracked per fee in Honorare.
        /// </summary>
        [NotMapped]
        public bool IstVerrechnet => false;

        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde Kunde
        {
            // Customer comes from the task's own project, so a task without a project yields null
            // and the customer members below fall back to null or an empty string.
            get
            {
                if (ProjektDB == null)
                    return null;

                return ProjektDB.Kunde;
            }
        }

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

        /// <summary>
        /// Unlike TFee, this maps the dtEdited column, so audit writes through the interface reach
        /// the database.
        /// </summary>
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

        /// <summary>
        /// Das Änderungsdatum vom Vater des Objektes
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            // The parent is the project. Reads and writes go to TProject, so they throw when
            // ProjektDB is null, and a write changes the project's audit values, not this task's.
            get { return this.TProject.LetzteÄnderung; }
            set { this.TProject.LetzteÄnderung = value; }
        }

        /// <summary>
        /// Wer hat am Vater des Objekts etwas geändert
        /// </summary>
        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return this.TProject.LetzterÄnderer; }
            set { this.TProject.LetzterÄnderer = value; }
        }

        /// <summary>
        /// A task always counts as a quantity of one.
        /// </summary>
        [NotMapped]
        public decimal Menge
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// A task has no employee, so this is always null.
        /// </summary>
        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The task stores no rate: reads give null and writes are dropped. Tax comes from
        /// MWStSchlüssel instead.
        /// </summary>
        [NotMapped]
        public decimal? MWStSatz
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
        /// Optional because lTaxKeyID is nullable, so this may be null.
        /// </summary>
        [NotMapped]
        public TMasterTaxKey MWStSchlüssel => this.TMasterTaxKey;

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
        /// Ermöglicht den direkten Zugrif auf die zugeordnete Projektinstanz
        /// </summary>
        [NotMapped]
        public TProject Projekt => this.ProjektDB;

        /// <summary>
        /// Read-write alias of ProjektDB, while Projekt is read-only; the VaterObjekt members above
        /// go through this property.
        /// </summary>
        [NotMapped]
        public TProject TProject
        {
            get
            {
                return this.ProjektDB;
            }

            set
            {
                ProjektDB = value;
            }
        }

        /// <summary>
        /// Read from the lProjectID column, unlike TFee, which caches a value looked up through the
        /// project and returns Int32.MinValue without one.
        /// </summary>
        [NotMapped]
        public int ProjektID => this.LProjectID;

        /// <summary>
        /// Tasks have no invoice: reads give null and assignments are ignored.
        /// </summary>
        [NotMapped]
        public TInvoice Rechnung
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [NotMapped]
        public int? RechnungsNummer
        {
            get
            {
                return null;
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

        /// <summary>
        /// Counts every fee in the collection, including invoiced ones and those marked as deleted.
        /// </summary>
        [NotMapped]
        public int _AnzahlHonorare => Honorare.Count;

        /// <summary>
        /// Counts fees that are neither invoiced nor marked deleted. Example: three fees, one
        /// linked to an invoice and one with _AlsGelöschtMarkiert set, give 1.
        /// </summary>
        [NotMapped]
        public int _AnzahlUnverrechneteHonorare => Honorare.Where(x => !x.IstVerrechnet && !x._AlsGelöschtMarkiert).Count();

        [NotMapped]
        public System.Drawing.Image _DatenObjektBild
        {
            get
            {
                // Falls back to the shared small fee-task symbol whenever the field is null, so
                // assigning null restores the default on the next read.
                if (mDatenObjektBild == null)
                {
                    // Wir füllen das Cachefeld einmalig. Das Image ist in Memory "Gefroren" wir brauchen nur lesenden Zugriff auf dieses Image.
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Honoarauftrag].BildKlein;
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
                this.mÄnderungDurchSystemVerursacht = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TFeeTask()
        {
            // Starts Honorare as an empty set, so the fee counts work on a task created in code
            // before it is saved.
            this.Honorare = new HashSet<TFee>();
        }

        /// <summary>
        /// Primary key of tFeeTasks; ID and DatenbankID read it.
        /// </summary>
        [Key]
        [Column("lFeeTaskID")]
        public int LFeeTaskID { get; set; }

        /// <summary>
        /// Stored project ID, which ProjektID returns directly.
        /// </summary>
        [Column("lProjectID")]
        public int LProjectID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        [Column("decAmount")]
        public decimal BetragDB { get; set; }

        [Column("internekosten")]
        public decimal? InterneKosten { get; set; }

        [Column("dtDueDate")]
        public DateTime DtDueDate { get; set; }

        /// <summary>
        /// Null means open-ended, and IstAktiv then always returns true.
        /// </summary>
        [Column("dtEndDate")]
        public DateTime? DtEndDate { get; set; }

        [Column("lInterval")]
        public int LInterval { get; set; }

        /// <summary>
        /// [Required] makes Entity Framework validation reject saving a task whose external text is
        /// null or empty.
        /// </summary>
        [Required]
        [Column("strText")]
        public string StrText { get; set; }

        [Column("strIntText")]
        public string StrIntText { get; set; }

        /// <summary>
        /// Validation rejects more than 50 characters for the creator and the editor.
        /// </summary>
        [StringLength(50)]
        [Column("strCreator")]
        public string StrCreator { get; set; }

        [StringLength(50)]
        [Column("strEditor")]
        public string StrEditor { get; set; }

        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        /// <summary>
        /// Fees belonging to this task; both fee counts read from this collection.
        /// </summary>
        public virtual ICollection<TFee> Honorare { get; set; }

        public virtual TMasterAccount TMasterAccount { get; set; }

        public virtual TMasterCurrency TMasterCurrency { get; set; }

        public virtual TMasterTaxKey TMasterTaxKey { get; set; }

        /// <summary>
        /// The task's project, which Projekt, TProject, Kunde and the VaterObjekt members all read.
        /// </summary>
        public virtual TProject ProjektDB { get; set; }
    }
}
