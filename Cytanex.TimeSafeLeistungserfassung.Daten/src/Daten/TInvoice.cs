/*
 * Maps one row of tInvoices to an Entity Framework entity and adds computed, unmapped members on
 * top of the columns for display, payment tracking and document handling. Most display values are
 * read through navigation properties, mainly TProject, TLanguage, TMasterCurrency and
 * Bankverbindung, so these must be loaded or lazily loadable before such members are read. Each
 * section label keeps a custom text in a column and falls back to a localized default that
 * KulturAdapter takes from the invoice language. Open amount and due date are derived from the
 * columns. A payment condition can be overridden in memory, and its term and text are copied into
 * columns.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Entspricht table tInvoices
    /// </summary>
    [Table("tInvoices")]
    public class TInvoice : IDatenObjekt, IZusätzlicheAttribute, IGehörtZuMitarbeiter, IObjektMitDokument, IObjektMitDokumenten, IÄnderungsverfolgung, IMailLinkObjekt
    {
        /// <summary>
        /// Cached file name of the main document, filled by the Dokument setter or
        /// DokumentDateiName. It is preferred over the document's own DateiName when read.
        /// </summary>
        private string mDokumentDateiName;
        /// <summary>
        /// The flags below live only in memory and are not columns, so a freshly loaded invoice
        /// starts with all of them false.
        /// </summary>
        private bool mÄnderungDurchSystemVerursacht;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        /// <summary>
        /// Export flag behind _Exportieren. It stays false until Initialisiere sets it to true.
        /// </summary>
        private bool mExportieren;

        #region Implementation
        #region Initialisierung
        /// <summary>
        /// Resets the in-memory state for a new invoice: drops any payment condition override,
        /// turns exporting on and clears both change-cause flags. The constructor does not call
        /// this, so callers must run it themselves to get these defaults.
        /// </summary>
        public void Initialisiere()
        {
            // With the override gone, _Zahlungskondition falls back to the project's condition.
            mZahlungskondition = null;

            mExportieren = true;

            mÄnderungDurchAnderesObjektVerursacht = false;

            mÄnderungDurchSystemVerursacht = false;
        }
        #endregion
        #region Anzeige
        [NotMapped]
        private KulturAdapter KulturAdapter
        {
            get
            {
                if (TLanguage == null)
                {
                    // When no language is set, the lookup falls back to
                    // TLanguage.SprachenDB.DeutschProjekt.
                    return new KulturAdapter(TLanguage.SprachenDB.DeutschProjekt);
                }
                return new KulturAdapter(TLanguage.Sprache);
            }
        }

        [NotMapped]
        public string BezeichnungProjekt
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.StrProjectLabel)) return this.BezeichnungProjektDefault;
                return StrProjectLabel;
            }
            set
            {
                // Entering exactly the default text stores null rather than a copy, so the label
                // keeps following the default if the invoice language changes later. The same
                // pattern is used by every label pair below.
                if (value == BezeichnungProjektDefault) StrProjectLabel = null;
                else StrProjectLabel = value;
            }
        }
        [NotMapped]
        public string BezeichnungProjektDefault
        {
            get
            {
                // Resource key resolved in the invoice language by KulturAdapter.LiefereString.
                string a = "B2000Projekt";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungZeitleitungen
        {
            get
            {
                // A blank StrTimeServices falls back to the localized default for time entries.
                if (string.IsNullOrWhiteSpace(this.StrTimeServices)) return this.BezeichnungZeitleistungenDefault;
                return StrTimeServices;
            }
            set
            {
                // For example, if the user types the exact text BezeichnungZeitleistungenDefault
                // returns, StrTimeServices becomes null and the getter keeps returning the
                // default.
                if (value == BezeichnungZeitleistungenDefault) StrTimeServices = null;
                else StrTimeServices = value;
            }
        }
        [NotMapped]
        public string BezeichnungZeitleistungenDefault
        {
            get
            {
                string a = "B2000Zeitleistungen";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungSpesen
        {
            get
            {
                // A blank StrExpServices falls back to the localized expenses label.
                if (string.IsNullOrWhiteSpace(this.StrExpServices)) return this.BezeichnungSpesenDefault;
                return StrExpServices;
            }
            set
            {
                if (value == BezeichnungSpesenDefault) StrExpServices = null;
                else StrExpServices = value;
            }
        }
        [NotMapped]
        public string BezeichnungSpesenDefault
        {
            get
            {
                string a = "B2000Spesen";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungMaterial
        {
            get
            {
                // A blank StrMatServices falls back to the localized material label.
                if (string.IsNullOrWhiteSpace(this.StrMatServices)) return this.BezeichnungMaterialDefault;
                return StrMatServices;
            }
            set
            {
                if (value == BezeichnungMaterialDefault) StrMatServices = null;
                else StrMatServices = value;
            }
        }
        [NotMapped]
        public string BezeichnungMaterialDefault
        {
            get
            {
                string a = "B2000Material";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungPauschalen
        {
            get
            {
                // A blank StrLumpSums falls back to the localized lump-sum label.
                if (string.IsNullOrWhiteSpace(this.StrLumpSums)) return this.BezeichnungPauschalenDefault;
                return this.StrLumpSums;
            }
            set
            {
                if (value == BezeichnungPauschalenDefault) StrLumpSums = null;
                else StrLumpSums = value;
            }
        }
        [NotMapped]
        public string BezeichnungPauschalenDefault
        {
            get
            {
                string a = "B2000Pauschalen";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungHonorare
        {
            get
            {
                // A blank StrFees falls back to the localized fees label.
                if (string.IsNullOrWhiteSpace(this.StrFees)) return this.BezeichnungHonorareDefault;
                return StrFees;
            }
            set
            {
                if (value == BezeichnungHonorareDefault) StrFees = null;
                else StrFees = value;
            }
        }
        [NotMapped]
        public string BezeichnungHonorareDefault
        {
            get
            {
                string a = "B2000Honorare";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungAkonto
        {
            get
            {
                // A blank StrAccPayments falls back to the localized on-account label.
                if (string.IsNullOrWhiteSpace(this.StrAccPayments)) return this.BezeichnungAkontoDefault;
                return StrAccPayments;
            }
            set
            {
                // Clearing the column here lets a later language change update this label as well.
                if (value == this.BezeichnungAkontoDefault) this.StrAccPayments = null;
                else StrAccPayments = value;
            }
        }
        [NotMapped]
        public string BezeichnungAkontoDefault
        {
            get
            {
                string a = "B2000Akonto";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungZuAbschläge
        {
            get
            {
                // The surcharge and discount label is stored in ZuAbschlaege. Unlike the other
                // label columns, its name does not start with Str.
                if (string.IsNullOrWhiteSpace(this.ZuAbschlaege)) return this.BezeichnungZuAbschlägeDefault;
                return ZuAbschlaege;
            }
            set
            {
                if (value == BezeichnungZuAbschlägeDefault) ZuAbschlaege = null;
                else ZuAbschlaege = value;
            }
        }
        [NotMapped]
        public string BezeichnungZuAbschlägeDefault
        {
            get
            {
                string a = "B2000ZuAbschläge";
                return KulturAdapter.LiefereString(a);
            }
        }

        [NotMapped]
        public string BezeichnungMWST
        {
            get
            {
                // A blank StrTaxRate falls back to the localized VAT label.
                if (string.IsNullOrWhiteSpace(this.StrTaxRate)) return this.BezeichnungMWSTDefault;
                return StrTaxRate;
            }
            set
            {
                if (value == BezeichnungMWSTDefault) this.StrTaxRate = null;
                else StrTaxRate = value;
            }
        }
        [NotMapped]
        public string BezeichnungMWSTDefault
        {
            get
            {
                string a = "B2000MWST";
                return KulturAdapter.LiefereString(a);
            }
        }


        [NotMapped]
        public string BelegNr
        {
            get
            {
                if (this.LDocumentNo == null) return null;
                return this.LDocumentNo.ToString();
            }
            set
            {
                // Null or unparsable input clears the number instead of throwing. For example,
                // "123" stores 123, while "12a" or "" stores null.
                if (value == null)
                {
                    this.LDocumentNo = null;
                }
                else
                {
                    int nr;
                    if (int.TryParse(value, out nr))
                        this.LDocumentNo = nr;
                    else
                        this.LDocumentNo = null;
                }
            }
        }

        [NotMapped]
        public int? DebitorenPersonenkontoNr
        {
            get { return TProject.DebitorenPersonenkontoNr; }
            set { TProject.DebitorenPersonenkontoNr = value; }
        }

        [NotMapped]
        public Dokument Dokument
        {
            get
            {
                var dokument = Dokumente.FirstOrDefault();
                if (dokument == null) return null;

                if (dokument._AlsGelöschtMarkiert) return null;

                return dokument;
            }
            set
            {
                // With exactly one document, that document is replaced by the value, or removed if
                // the value is null. With none, a non-null value is added. With more than one, the
                // value is only added and the others stay.
                if (Dokumente.Count == 1)
                {
                    Dokumente.Remove(Dokumente.First());
                    if (value != null) Dokumente.Add(value);
                }
                else if (value != null)
                {
                    Dokumente.Add(value);
                }

                // Keeps the cached file name in step with the assigned document, so
                // DokumentDateiName reflects the new document right away.
                if (value == null)
                {
                    this.mDokumentDateiName = null;
                }
                else
                {
                    this.mDokumentDateiName = value.DateiName;
                }
            }
        }

        [NotMapped]
        public string DokumentDateiName
        {
            get
            {
                // A name set directly or through the Dokument setter takes precedence. Otherwise
                // the name comes from the document, and a document marked as deleted yields null.
                if (this.mDokumentDateiName != null) return this.mDokumentDateiName;

                var dokument = this.Dokument;
                if (dokument == null) return null;
                return dokument.DateiName;
            }
            set
            {
                this.mDokumentDateiName = value;
            }
        }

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
                return DokumentVerweis.Rechnung;
            }
        }

        [NotMapped]
        public Dokument DokumentERechnungAnhangStatusUnabhängig
        {
            get
            {
                return DokumenteERechnungAnhang.FirstOrDefault();
            }
        }

        [NotMapped]
        public Dokument DokumentERechnungAnhang
        {
            get
            {
                var dokument = DokumenteERechnungAnhang.FirstOrDefault();
                if (dokument == null) return null;

                if (dokument._AlsGelöschtMarkiert) return null;

                return dokument;
            }
            set
            {
                // Same replacement rules as the Dokument setter, but no file name is cached for
                // the attachment.
                if (DokumenteERechnungAnhang.Count == 1)
                {
                    DokumenteERechnungAnhang.Remove(DokumenteERechnungAnhang.First());
                    if (value != null) DokumenteERechnungAnhang.Add(value);
                }
                else if (value != null)
                {
                    DokumenteERechnungAnhang.Add(value);
                }
            }
        }

        [NotMapped]
        public string DokumentERechnungAnhangDateiName
        {
            get
            {
                var dokument = this.DokumentERechnungAnhang;
                if (dokument == null) return null;
                return dokument.DateiName;
            }
        }

        [NotMapped]
        public string ERechnungsdefinitionAlsText
        {
            get
            {
                // Builds a new ERechnungsempfänger from this invoice on each read. Returns an
                // empty string when it resolves no e-invoice definition.
                var empfänger = new ERechnungsempfänger(this);
                if (empfänger.ERechnungsdefinition == null) return string.Empty;
                return empfänger.ERechnungsdefinition.Bezeichnung;
            }
        }
        [NotMapped]
        public string ERechnungsempfängerTeilnehmerNr
        {
            get
            {
                // Also builds a new ERechnungsempfänger on each read, so repeated access repeats
                // its lookup.
                var empfänger = new ERechnungsempfänger(this);
                return empfänger.TeilnehmerNr;
            }
        }

        [NotMapped]
        public string Ersteller
        {
            get
            {
                // Creator name taken from TEmployee through ErstellerGanzerName.
                return this.ErstellerGanzerName;
            }
            set
            {
            }
        }
        #endregion

        #region IDatenobjekt Members
        

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; }
        }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return null; }
            set { }
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { }
        }


        [NotMapped]
        public string ErstellerGanzerName
        {
            // Reads TEmployee without a null check, so the creator must be loaded. _Ersteller is
            // the variant that tolerates a missing employee.
            get { return TEmployee.GanzerName; }
        }

        [NotMapped]
        public int ID
        {
            get { return this.LInvoiceID; }
            set { this.LInvoiceID = value; }
        }

        [NotMapped]
        public string KostenträgerAlsText
        {
            get
            {
                // An empty string stands in for a project without a cost unit, so callers need no
                // null check. KostenträgerNr below does the same.
                if (TProject.TCostUnit == null) return string.Empty;
                return TProject.TCostUnit.DisplayMember;
            }
        }

        [NotMapped]
        public string KostenträgerNr
        {
            get
            {
                if (TProject.TCostUnit == null) return string.Empty;
                return TProject.TCostUnit.StrCostUnitNo;
            }
        }

        [NotMapped]
        public IKunde Kunde
        {
            get { return TProject.Kunde; }
        }

        [NotMapped]
        public string KundenName
        {
            get { return this.Kunde.KundenName; }
        }

        [NotMapped]
        public string KundenNr
        {
            get { return this.Kunde.KundenNr; }
        }

        [NotMapped]
        public IKunde KundeRechnungsadresse
        {
            get { return TProject.KundeRechnungsadresse; }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return LetzteÄnderungAm; }
            set { LetzteÄnderungAm = value; }
        }

        [NotMapped]
        public string MandantEinstellungAlsText
        {
            get { return this.TProject.MandantEinstellungAlsText; }
        }

        [NotMapped]
        public string BankverbindungAlsText
        {
            // Null when no bank connection is loaded or assigned.
            get { return this.Bankverbindung?.Bezeichnung; }
        }

        [NotMapped]
        public string SpracheAlsText
        {
            get { return this.TLanguage?.StrDesignation; }
        }


        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get { return this.TEmployee; }
        }

        [NotMapped]
        public string ProjektName
        {
            get { return this.TProject.Name; }
        }

        [NotMapped]
        public string ProjektNr
        {
            get { return this.TProject.StrProjectNo; }
        }

        [NotMapped]
        public string ProjekttypAlsText
        {
            get
            {
                if (this.TProject.TProjectType == null) return string.Empty;
                return this.TProject.TProjectType.StrDesignation;
            }
        }

        [NotMapped]
        public string RechnungsdruckDefinitionAlsText
        {
            get { return this.TInvoiceRptDefinition?.StrDesignation ?? String.Empty; }
        }

        [NotMapped]
        public string Rechnungsstatus
        {
            get
            {
                if (this.TMasterInvoiceState == null) return string.Empty;
                return this.TMasterInvoiceState.StrDesignation;
            }
        }

        [NotMapped]
        public Rundungsart Rundungsart
        {
            // Casts the stored byte to Rundungsart.Konstanten and looks the rounding type up in
            // the Rundungsarten.Instanz table. A stored byte without an entry there cannot be
            // resolved.
            get { return Rundungsarten.Instanz[(Rundungsart.Konstanten)this.TinRundungsart]; }
            set
            {
                // A null assignment is ignored and keeps the current rounding type. Otherwise only
                // the type's ID is stored, narrowed to a byte for the tinRundungsart column.
                if (value != null)
                {
                    this.TinRundungsart = (byte)value.ID;
                }
            }
        }

        [NotMapped]
        public string Währungssymbol
        {
            get
            {
                // Requires TMasterCurrency to be loaded, as does _Währung below.
                return this.TMasterCurrency.StrCurrency;
            }
        }

        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return this.mAlsGelöschtMarkiert; }
            set { this.mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }


        [NotMapped]
        public decimal _Bezahlt
        {
            // Uses the stored payment sum column rather than adding up tPayments. A null sum
            // counts as zero.
            get { return this.SummeZahlungen ?? 0m; }
        }

        [NotMapped]
        public string _DatenbankID
        {
            get
            {
                // Unsaved invoices, whose key is still 0, show an empty ID instead of "0".
                if (this.LInvoiceID > 0) return this.LInvoiceID.ToString();
                return string.Empty;
            }
        }

        [NotMapped]
        public string _Ersteller
        {
            get
            {
                if (this.Mitarbeiter == null) return string.Empty;
                return this.Mitarbeiter.GanzerName;
            }
        }

        [NotMapped]
        public bool _Exportieren
        {
            get { return this.mExportieren; }
            set { this.mExportieren = value; }
        }

        [NotMapped]
        public DateTime _FälligAm
        {
            // Due date is the invoice date plus the payment term in days. For example, a term of
            // 30 gives a date 30 days after DtInvoiceDate, and a term of 0 makes the invoice due
            // on its own date.
            get { return this.DtInvoiceDate.AddDays(this.LTermOfPayment); }
        }

        [NotMapped]
        public DateTime? _LetzteZahlung
        {
            get { return this.LetzteZahlung; }
        }

        [NotMapped]
        public decimal _Offen
        {
            // Open amount is the invoice amount minus payments plus dunning fees, with null
            // counted as 0. For example, 1000 with 400 paid and 20 in fees gives 620. An
            // overpayment yields a negative value.
            get { return this.DecAmount - this._Bezahlt + (this.Mahngebühren ?? 0); }
        }

        [NotMapped]
        public string _Sprache
        {
            get
            {
                return this.TLanguage.StrDesignation;
            }
        }

        [NotMapped]
        public string _Währung
        {
            get
            {
                return this.TMasterCurrency.StrCurrency;
            }
        }


        /// <summary>
        /// In-memory payment condition override. Only its term and text reach the database, through
        /// LTermOfPayment and StrCondition.
        /// </summary>
        private TMasterInvCondition mZahlungskondition;


        [NotMapped]
        public TMasterInvCondition _Zahlungskondition
        {
            // The override wins; otherwise the project's condition is used, and null if there is
            // no project.
            get
            {
                if (this.mZahlungskondition != null) return this.mZahlungskondition;
                return this.TProject?.TMasterInvCondition;
            }
            set
            {
                // TLanguage is read only when the value is non-null, because the null-conditional
                // call skips argument evaluation. Assigning a condition therefore needs a loaded
                // language.
                this.SetzeZahlungskondition(value, value?.LiefereBezeichnung(this.TLanguage.Sprache));
            }
        }

        /// <summary>
        /// Sets the override and copies its payment term and translated text into the invoice
        /// columns, which then drive _FälligAm and _ZahlungskonditionBezeichnung.
        /// </summary>
        public void SetzeZahlungskondition(TMasterInvCondition pZahlungskondition, string pBezeichnungInRechnungssprache)
        {
            this.mZahlungskondition = pZahlungskondition;
            // Null clears only the override. LTermOfPayment and StrCondition keep their old
            // values, while _Zahlungskondition falls back to the project's condition.
            if (this.mZahlungskondition == null) return;

            // Each column is assigned only when its value differs, so setting the same condition
            // again leaves both properties untouched.
            if (this.LTermOfPayment != this.mZahlungskondition.LTermOfPayment)
            {
                this.LTermOfPayment = this.mZahlungskondition.LTermOfPayment;
            }

            if (this.StrCondition != pBezeichnungInRechnungssprache)
            {
                this.StrCondition = pBezeichnungInRechnungssprache;
            }
        }

        [NotMapped]
        public string _ZahlungskonditionBezeichnung
        {
            get
            {
                // Stored text in the invoice language wins. When it is blank, the
                // language-dependent name of the current condition is used, or null if there is
                // none.
                if (string.IsNullOrWhiteSpace(this.StrCondition))
                {
                    return this._Zahlungskondition?.BezeichnungSprachabängig;
                }
                return this.StrCondition;
            }
        }
        #endregion



        #region IMailLinkObjekt Members

        [NotMapped]
        public string QRKontoZahlbarAnIBAN
        {
            get
            {
                // The QR members read payment data for the creditor from the bank connection. Each
                // one returns null when Bankverbindung is not set.
                return this.Bankverbindung?.QR_QRIBAN_IBAN;
            }

        }

        [NotMapped]
        public string QR_Referenz_ID
        {
            get
            {
                return this.Bankverbindung?.QR_Referenz_ID;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarAnName
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerName;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarAnStrassePostfach
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerStrassePostfach;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarAnHausnummer
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerHausnummer;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarAnPLZ
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerPLZ;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarAnOrt
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerOrt;
            }
        }

        [NotMapped]
        public string QRKontoZahlbarISO_Ländercode
        {
            get
            {
                return this.Bankverbindung?.QR_ZahlungsempfängerISO_Ländercode;
            }
        }

        [NotMapped]
        public string IDalsText
        {
            get
            {
                // Uses the LInvoiceID database key, not the invoice number shown to users.
                return this.ID.ToString();
            }
        }

        [NotMapped]
        public string TypAlsText
        {
            get
            {
                // Fixed type name used for mail links, independent of the runtime type.
                return "TInvoice";
            }
        }

        [NotMapped]
        public string ObjektBezeichnung
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Rechnung;
            }
        }

        [NotMapped]
        public string AnzuzeigenderText
        {
            get
            {
                // Shows the localized RechnungsNr label followed by the invoice number LInvoiceNo,
                // not the database ID.
                return string.Format("{0} {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsNr, this.LInvoiceNo);
            }
        }

        #endregion

        #endregion
        #region Interface
        #region Methoden
        /// <summary>
        /// The accessor methods return the live navigation collections, so adding or removing items
        /// through them changes what Entity Framework tracks.
        /// </summary>
        public ICollection<TAccPayment> AkontoBelastungen()
        {
            return this.AkontoBelastungenDB;
        }

        public ICollection<TAccPayment> AkontoGutschriften()
        {
            return this.AkontoGutschriftenDB;
        }

        public ICollection<TFee> Honorare()
        {
            return this.HonorareDB;
        }

        /// <summary>
        /// Combines all entry kinds into a new list in a fixed order: time, expenses, material,
        /// lump sums, fees, on-account debits, then on-account credits. Changing the returned list
        /// does not change the invoice's collections.
        /// </summary>
        public IList<ILeistung> Leistungen()
        {
            var rslt = new List<ILeistung>();
            rslt.AddRange(this.Zeiteinträge());
            rslt.AddRange(this.Speseneinträge());
            rslt.AddRange(this.Materialeinträge());
            rslt.AddRange(this.Pauschalen());
            rslt.AddRange(this.Honorare());
            rslt.AddRange(this.AkontoBelastungen());
            rslt.AddRange(this.AkontoGutschriften());

            return rslt;
        }

        /// <summary>
        /// Looks up an attribute value on the project first. Only if that value is null does it try
        /// the creator, and that second result is returned even when it is null as well.
        /// </summary>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            var result = Attribut.LiefereAttributWert(this.TProject, pAttributID);
            if (result.Wert == null)
            {
                result = Attribut.LiefereAttributWert(this.TEmployee, pAttributID);
            }
            return result;
        }

        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            // Formatted form of the same project-then-employee lookup.
            return this.LiefereAttributWert(pAttributID).WertFormatiert;
        }

        public ICollection<TMaterialService> Materialeinträge()
        {
            return this.tMaterialServices;
        }

        public ICollection<TLumpSum> Pauschalen()
        {
            return this.tLumpSums;
        }

        public ICollection<TExpenseService> Speseneinträge()
        {
            return this.tExpenseServices;
        }

        public ICollection<TInvCurFactor> Umrechnungsfaktoren()
        {
            return this.tInvCurFactors;
        }

        public ICollection<TPayment> Zahlungen()
        {
            return this.tPayments;
        }

        public ICollection<TTimeService> Zeiteinträge()
        {
            return this.tTimeServices;
        }
        #endregion
        #region Konstruktoren
        /// <summary>
        /// Starts every collection empty, so a new invoice can take entries and the accessor
        /// methods return a collection before anything is loaded.
        /// </summary>
        public TInvoice()
        {
            this.Dokumente = new HashSet<Dokument>();
            this.DokumenteERechnungAnhang = new HashSet<Dokument>();

            this.AkontoBelastungenDB = new HashSet<TAccPayment>();
            this.AkontoGutschriftenDB = new HashSet<TAccPayment>();
            this.tExpenseServices = new HashSet<TExpenseService>();
            this.HonorareDB = new HashSet<TFee>();
            this.tInvCurFactors = new HashSet<TInvCurFactor>();
            this.tLumpSums = new HashSet<TLumpSum>();
            this.tMaterialServices = new HashSet<TMaterialService>();
            this.tPayments = new HashSet<TPayment>();
            this.tTimeServices = new HashSet<TTimeService>();
        }

        #endregion
        #region Eigenschaften
        /// <summary>
        /// Primary key. It stays 0 until the row is saved, which _DatenbankID relies on.
        /// </summary>
        [Key]
        [Column("lInvoiceID")]
        public int LInvoiceID { get; set; }

        /// <summary>
        /// Invoice number shown to users through AnzuzeigenderText. It is separate from the
        /// LInvoiceID key.
        /// </summary>
        [Column("lInvoiceNo")]
        public int LInvoiceNo { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("lLanguageID")]
        public int LLanguageID { get; set; }

        [Column("lCreatorID")]
        public int LCreatorID { get; set; }

        [Column("lProjectID")]
        public int LProjectID { get; set; }

        [Column("bankverbindungid")]
        public Guid BankverbindungID { get; set; }

        [Column("dtPerDate")]
        public DateTime DtPerDate { get; set; }

        [Column("dtInvoiceDate")]
        public DateTime DtInvoiceDate { get; set; }

        /// <summary>
        /// Invoice total used by _Offen.
        /// </summary>
        [Column("decAmount")]
        public decimal DecAmount { get; set; }

        /// <summary>
        /// Dunning fees added to the open amount. Null counts as zero there.
        /// </summary>
        [Column("mahngebuehren")]
        public decimal? Mahngebühren { get; set; }

        /// <summary>
        /// Validation rejects null but allows an empty address.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("strAddress")]
        public string StrAddress { get; set; }

        [Column("strInvoiceText")]
        public string StrInvoiceText { get; set; }

        [Column("strInvoiceRemarks")]
        public string StrInvoiceRemarks { get; set; }

        [Column("dtLastDunning")]
        public DateTime? DtLastDunning { get; set; }

        [Column("lNoOfDunnings")]
        public int? LNoOfDunnings { get; set; }

        /// <summary>
        /// Payment condition text copied in by SetzeZahlungskondition, limited to 100 characters.
        /// It should stay within this length when set.
        /// </summary>
        [StringLength(100)]
        [Column("strCondition")]
        public string StrCondition { get; set; }

        /// <summary>
        /// Days until the invoice is due. It is added to DtInvoiceDate in _FälligAm.
        /// </summary>
        [Column("lTermOfPayment")]
        public int LTermOfPayment { get; set; }

        /// <summary>
        /// Backing column for BelegNr.
        /// </summary>
        [Column("lDocumentNo")]
        public int? LDocumentNo { get; set; }

        [Column("decCurFactor")]
        public decimal? DecCurFactor { get; set; }

        /// <summary>
        /// The label columns below hold custom section titles. Null means the localized default is
        /// used, and each is limited to 100 characters.
        /// </summary>
        [StringLength(100)]
        [Column("strTimeServices")]
        public string StrTimeServices { get; set; }

        [StringLength(100)]
        [Column("strExpServices")]
        public string StrExpServices { get; set; }

        [StringLength(100)]
        [Column("strMatServices")]
        public string StrMatServices { get; set; }

        [StringLength(100)]
        [Column("strLumpSums")]
        public string StrLumpSums { get; set; }

        [StringLength(100)]
        [Column("strFees")]
        public string StrFees { get; set; }

        [Column("strProjectLabel")]
        [StringLength(100)]
        public string StrProjectLabel { get; set; }

        [StringLength(100)]
        [Column("strAccPayments")]
        public string StrAccPayments { get; set; }

        [Column("bBeforev300")]
        public bool? BBeforev300 { get; set; }

        [Column("lInvoiceRptDefinitionID")]
        public int LInvoiceRptDefinitionID { get; set; }

        [StringLength(100)]
        [Column("strTaxRate")]
        public string StrTaxRate { get; set; }


        [Column("lMasterInvoiceStateID")]
        public int? LMasterInvoiceStateID { get; set; }

        [Column("strProjectText")]
        public string StrProjectText { get; set; }

        [StringLength(150)]
        [Column("strPeriod")]
        public string StrPeriod { get; set; }

        /// <summary>
        /// Raw rounding type ID, read and written through the Rundungsart property.
        /// </summary>
        [Column("tinRundungsart")]
        public byte TinRundungsart { get; set; }

        /// <summary>
        /// Stored sum of payments read by _Bezahlt. It is kept as a column rather than recalculated
        /// here.
        /// </summary>
        [Column("summezahlungen")]
        public decimal? SummeZahlungen { get; set; }

        /// <summary>
        /// Date of the latest payment, exposed as _LetzteZahlung.
        /// </summary>
        [Column("letztezahlung")]
        public DateTime? LetzteZahlung { get; set; }

        [Column("bestellreferenz")]
        [StringLength(250)]
        public string Bestellreferenz { get; set; }

        [Column("bestelldatum")]
        public DateTime? Bestelldatum { get; set; }

        [Column("erechnungeingereichtam")]
        public DateTime? ERechnungEingereichtAm { get; set; }

        [Column("erechnunglog")]
        public string ERechnung_Log { get; set; }

        [Column("zuabschlaege")]
        [StringLength(100)]
        public string ZuAbschlaege { get; set; }

        [Column("zahlungspflichtiger_name")]
        [StringLength(70)]
        public string ZahlungspflichtigerName { get; set; }

        [Column("zahlungspflichtiger_adresse1")]
        [StringLength(70)]
        public string ZahlungspflichtigerAdresse1 { get; set; }

        [Column("zahlungspflichtiger_plz")]
        [StringLength(16)]
        public string ZahlungspflichtigerPLZ { get; set; }

        [Column("zahlungspflichtiger_ort")]
        [StringLength(35)]
        public string ZahlungspflichtigerOrt { get; set; }

        /// <summary>
        /// Two-character country code of the paying party.
        /// </summary>
        [Column("zahlungspflichtiger_isoländercode")]
        [StringLength(2)]
        public string ZahlungspflichtigerISO_Ländercode { get; set; }

        [Column("interne_bemerkungen")]
        public string InterneBemerkungen { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [Column("letzteränderer")]
        [StringLength(250)]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Last change time, also reachable through LetzteÄnderung.
        /// </summary>
        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        [Column("pdfarchivdateiname")]
        public string PdfArchivdateiname { get; set; }
        #endregion

        #region Navigationseigenschaften
        /// <summary>
        /// Navigation properties are virtual so Entity Framework can lazy-load them when proxies
        /// are enabled. Many computed members above depend on them.
        /// </summary>
        public virtual ICollection<Dokument> Dokumente { get; set; }

        /// <summary>
        /// Attachments for the e-invoice, kept apart from the main documents in Dokumente.
        /// </summary>
        public virtual ICollection<Dokument> DokumenteERechnungAnhang { get; set; }

        /// <summary>
        /// On-account debits and credits share the TAccPayment type but live in two separate
        /// collections.
        /// </summary>
        public virtual ICollection<TAccPayment> AkontoBelastungenDB { get; set; }

        public virtual ICollection<TAccPayment> AkontoGutschriftenDB { get; set; }

        public virtual TEmployee TEmployee { get; set; }

        public virtual ICollection<TExpenseService> tExpenseServices { get; set; }

        public virtual ICollection<TFee> HonorareDB { get; set; }

        public virtual ICollection<TInvCurFactor> tInvCurFactors { get; set; }

        public virtual TInvoiceRptDefinition TInvoiceRptDefinition { get; set; }

        public virtual ICollection<TLumpSum> tLumpSums { get; set; }

        public virtual ICollection<TMaterialService> tMaterialServices { get; set; }

        public virtual ICollection<TPayment> tPayments { get; set; }

        public virtual ICollection<TTimeService> tTimeServices { get; set; }

        public virtual TLanguage TLanguage { get; set; }

        public virtual TMasterCurrency TMasterCurrency { get; set; }

        public virtual TMasterInvoiceState TMasterInvoiceState { get; set; }

        /// <summary>
        /// Most display members go through this project reference without a null check, so it must
        /// be loaded before they are read.
        /// </summary>
        public virtual TProject TProject { get; set; }

        /// <summary>
        /// Source of the QR payment data and BankverbindungAlsText, matching the BankverbindungID
        /// column.
        /// </summary>
        public virtual Bankverbindung Bankverbindung { get; set; }
        #endregion
        #endregion
    }
}
