/*
 * Wraps one TInvoice as a view model. Most properties pass through to the invoice or its TProject.
 * The net amount and the comma-separated revenue-account and tax-key lists come from a
 * RechnungViewModel that callers assign after construction. Unlike the project wrappers, only ID
 * and LetzteÄnderung of the Base members reach the invoice; the other three return fixed values.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public class VMRechnung : IDatenObjekt
    {
        /// <summary>
        /// The wrapped invoice, assigned only in the constructor.
        /// </summary>
        private TInvoice mRechnung;

        public VMRechnung(TInvoice pRechnung)
        {
            mRechnung = pRechnung;
        }

        /// <summary>
        /// Does no work; the RechnungViewModel is attached separately through its property.
        /// </summary>
        public void Initialisiere()
        {
            return;
        }

        public TInvoice LiefereRechnung()
        {
            return mRechnung;
        }

        public int LInvoiceID => mRechnung.LInvoiceID;

        public decimal DecAmount => mRechnung.DecAmount;

        /// <summary>
        /// Null-conditional access, so this value and the next two stay null until
        /// RechnungViewModel is assigned.
        /// </summary>
        public decimal? BetragExklMWST => RechnungViewModel?.TotalErtragNettoMitAkonto;

        public string ErtragskontenKommasepariert => RechnungViewModel?.ErtragskontenKommasepariert;

        public string MWSTSchlüsselKommasepariert => RechnungViewModel?.MWSTSchlüsselKommasepariert;

        /// <summary>
        /// Optional source of computed totals; nothing in this class fills it.
        /// </summary>
        public RechnungViewModel RechnungViewModel { get; set; }

        public DateTime DtInvoiceDate => mRechnung.DtInvoiceDate;

        public DateTime? DtLastDunning => mRechnung.DtLastDunning;

        public DateTime DtPerDate => mRechnung.DtPerDate;

        public DateTime? Bestelldatum => mRechnung.Bestelldatum;

        public string Bestellreferenz => mRechnung.Bestellreferenz;

        public int? LDocumentNo => mRechnung.LDocumentNo;

        public int LInvoiceNo => mRechnung.LInvoiceNo;

        public int? LNoOfDunnings => mRechnung.LNoOfDunnings;

        public decimal? Mahngebühren => mRechnung.Mahngebühren;

        public int LTermOfPayment => mRechnung.LTermOfPayment;

        public string StrCondition => mRechnung.StrCondition;

        public string StrAddress => mRechnung.StrAddress;

        public string StrInvoiceRemarks => mRechnung.StrInvoiceRemarks;

        public string InterneBemerkungen => mRechnung.InterneBemerkungen;

        public string StrInvoiceText => mRechnung.StrInvoiceText;

        public string StrPeriod => mRechnung.StrPeriod;

        public string StrProjectText => mRechnung.StrProjectText;

        public DateTime _FälligAm => mRechnung._FälligAm;

        public DateTime? _LetzteZahlung => mRechnung.LetzteZahlung;

        public decimal _Bezahlt => mRechnung._Bezahlt;

        public decimal _Offen => mRechnung._Offen;

        public string _Sprache => mRechnung._Sprache;

        public string _ZahlungskonditionBezeichnung => mRechnung._ZahlungskonditionBezeichnung;

        public string RechnungsdruckDefinitionAlsText => mRechnung.RechnungsdruckDefinitionAlsText;

        /// <summary>
        /// These project properties read mRechnung.TProject directly, so the invoice must have its
        /// project loaded.
        /// </summary>
        public string ProjektLeiterKommasepariert => mRechnung.TProject.LeiterKommasepariert;

        public string ProjektMitgliederKommasepariert => mRechnung.TProject.MitgliederKommasepariert;

        public string ProjekttypAlsText => mRechnung.ProjekttypAlsText;

        public string ProjektStatusAlsText => mRechnung.TProject._StatusText;

        public string KostenträgerAlsText => mRechnung.KostenträgerAlsText;

        public string MandantEinstellungAlsText => mRechnung.MandantEinstellungAlsText;

        public string BankverbindungAlsText => mRechnung.BankverbindungAlsText;

        public string SpracheAlsText => mRechnung.SpracheAlsText;

        public string KundenNr => mRechnung.KundenNr;

        public string KundenName => mRechnung.KundenName;

        public string ProjektNr => mRechnung.ProjektNr;

        public string ProjektName => mRechnung.ProjektName;

        public string Währungssymbol => mRechnung.Währungssymbol;

        public string ErstellerGanzerName => mRechnung.ErstellerGanzerName;
        public DateTime Erstelldatum => mRechnung.ErstelltAm;

        /// <summary>
        /// Reads the invoice's LetzterÄnderer, whereas the Base member LetzterÄnderer below always
        /// returns null.
        /// </summary>
        public string Bearbeiter => mRechnung.LetzterÄnderer;

        public DateTime? Änderungsdatum => mRechnung.LetzteÄnderungAm;

        public string Rechnungsstatus => mRechnung.Rechnungsstatus;

        /// <summary>
        /// Prefers the file name of the attached Dokument and falls back to PdfArchivdateiname when
        /// no document is attached.
        /// </summary>
        public string PdfDateiName => mRechnung.Dokument != null ? mRechnung.Dokument.DateiName : mRechnung.PdfArchivdateiname;

        /// <summary>
        /// The address of the project's TContact2, or null when that contact is absent.
        /// </summary>
        public string Vermittler => mRechnung.TProject.TContact2 != null ? mRechnung.TProject.TContact2.Adresse : null;

        public string ERechnungsdefinitionAlsText => mRechnung.ERechnungsdefinitionAlsText;

        public string ERechnungsempfängerTeilnehmerNr => mRechnung.ERechnungsempfängerTeilnehmerNr;

        public DateTime? ERechnungEingereichtAm => mRechnung.ERechnungEingereichtAm;

        public string ERechnungLog => mRechnung.ERechnung_Log;

        #region Base

        /// <summary>
        /// ID maps to LInvoiceID, so setting it changes the invoice's key field.
        /// </summary>
        public int ID { get => mRechnung.LInvoiceID; set => mRechnung.LInvoiceID = value; }

        /// <summary>
        /// Fixed values: _AlsGelöschtMarkiert and _IstNeu always read false, and their setters
        /// discard the value.
        /// </summary>
        public bool _AlsGelöschtMarkiert { get => false; set { } }

        public bool _IstNeu { get => false; set { } }

        public DateTime? LetzteÄnderung { get => mRechnung.LetzteÄnderung; set => mRechnung.LetzteÄnderung = value; }

        /// <summary>
        /// Always null, and assignments are ignored; Bearbeiter gives the invoice's last editor
        /// instead.
        /// </summary>
        public string LetzterÄnderer { get => null; set { } }

        #endregion Base
    }
}
