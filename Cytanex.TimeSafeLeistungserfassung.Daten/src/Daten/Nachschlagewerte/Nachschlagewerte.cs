/*
 * Adds derived behaviour to several lookup types, each part working only from the instance's Wert
 * or from a passed constant. It maps invoice report types to the kind of service they list and
 * expands composite project statuses into their parts. It also chooses resource icons, the .NET
 * type that holds an attribute value, and the channels of an e-invoice format. The lists returned
 * here are built new on each call, while the elements in them are the shared objects of the
 * singleton lookup lists, such as ERechnungKommunikationskanäle.Instanz.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public partial class BerichtTyp
    {
        /// <summary>
        /// Berichte und Plugins zu einer einzelnen Leistung.
        /// </summary>
        public static readonly BerichtTyp BerichtTypLeistung = new BerichtTyp(Konstanten.Leistung);

        /// <summary>
        /// Berichte und Plugins zu mehreren markierten Leistungen.
        /// </summary>
        public static readonly BerichtTyp BerichtTypLeistungMehrfach = new BerichtTyp(Konstanten.LeistungMehrfach);

        /// <summary>
        /// Die Leistungsart, deren Leistungen ein Rechnungsbericht (Blatt) auflistet.
        /// </summary>
        public static Leistungsart LiefereLeistungsart(Konstanten pBerichtTyp)
        {
            // Only the six Rechnungsbericht types map; any other type throws
            // NotSupportedException, so callers must pass one of these. Example:
            // RechnungsberichtSpesen gives Leistungsart.Spesen.
            switch (pBerichtTyp)
            {
                case Konstanten.RechnungsberichtZeitleistungen: return Leistungsart.Zeit;
                case Konstanten.RechnungsberichtSpesen: return Leistungsart.Spesen;
                case Konstanten.RechnungsberichtMaterial: return Leistungsart.Material;
                case Konstanten.RechnungsberichtPauschalen: return Leistungsart.Pauschale;
                case Konstanten.RechnungsberichtHonorare: return Leistungsart.Honorar;
                case Konstanten.RechnungsberichtAkonto: return Leistungsart.Akonto;
                default: throw new NotSupportedException("Der Berichtstyp '" + pBerichtTyp + "' listet keine Leistungsart auf.");
            }
        }
    }

    public partial class ProjektStatusListe
    {
        /// <summary>
        /// Die Status, für welche eine Konstante steht: eine zusammengesetzte (AktivODERIntern,
        /// OfferiertAktivODERIntern, Alle) liefert ihre Teile, jede andere sich selbst.
        /// </summary>
        public List<ProjektStatus> Liefere(ProjektStatus.Konstanten pStatus)
        {
            // Every branch returns a new list, so a caller can change it without changing this
            // list. The ProjektStatus objects inside are the ones this list holds, fetched through
            // its indexer by constant.
            switch (pStatus)
            {
                case ProjektStatus.Konstanten.Alle:
                    // Alle keeps list order and drops itself and both composite entries, so the
                    // result holds only simple statuses, none of which expands further.
                    return this.Where(x => x.Wert != ProjektStatus.Konstanten.Alle && x.Wert != ProjektStatus.Konstanten.AktivODERIntern && x.Wert != ProjektStatus.Konstanten.OfferiertAktivODERIntern).ToList();
                case ProjektStatus.Konstanten.AktivODERIntern:
                    return new List<ProjektStatus> { this[ProjektStatus.Konstanten.Aktiv], this[ProjektStatus.Konstanten.Intern] };
                case ProjektStatus.Konstanten.OfferiertAktivODERIntern:
                    return new List<ProjektStatus> { this[ProjektStatus.Konstanten.Offeriert], this[ProjektStatus.Konstanten.Aktiv], this[ProjektStatus.Konstanten.Intern] };
                default:
                    // Any simple status returns itself alone; for example, Aktiv gives a list
                    // holding only Aktiv.
                    return new List<ProjektStatus> { this[pStatus] };
            }
        }
    }

    public partial class ProjektStatus
    {
        public Bitmap Bild
        {
            get
            {
                // Only Abgeschlossen, Archiviert and Vorlage have their own icons; every other
                // status, Aktiv included, shows the general project icon.
                switch (Wert)
                {
                    case Konstanten.Abgeschlossen: return Resources.projekt_abgeschlossen_16;
                    case Konstanten.Archiviert: return Resources.projekt_archiviert_16;
                    case Konstanten.Vorlage: return Resources.projekt_vorlage_16;
                    default: return Resources.projekt_16;
                }
            }
        }
    }

    public partial class MitarbeiterStatus
    {
        public Bitmap Bild
        {
            // Constants sharing the value of Aktiv (AktiveMitarbeiter, AktuelleMitarbeiter,
            // NurAktive) also get the active icon. Any other value, such as Ausgetreten (3) or
            // Alle (5), gets the inactive one.
            get { return Wert == Konstanten.Aktiv ? Resources.mitarbeiter_16 : Resources.mitarbeiter_inaktiv_16; }
        }
    }

    public partial class AufgabenPriorität
    {
        public Bitmap Bild
        {
            get
            {
                // Normal, and any other value, returns null, so code showing this image must
                // accept its absence.
                switch (Wert)
                {
                    case Konstanten.Hoch: return Resources.priorität_hoch_16;
                    case Konstanten.Niedrig: return Resources.priorität_niedrig_16;
                    default: return null;
                }
            }
        }
    }

    public partial class AufgabenStatus
    {
        /// <summary>
        /// Das Bild einer Aufgabe mit diesem Status (16x16); eine wiederkehrende Aufgabe
        /// (Intervall gesetzt) hat ihr eigenes Bild, solange sie nicht erledigt ist.
        /// </summary>
        public Bitmap LiefereBild(int? pIntervall)
        {
            // Erledigt is tested first, so a completed recurring task shows the done icon. Only
            // HasValue counts, so an interval of 0 still means recurring. Example: InBearbeitung
            // with 7 gives aufgabe_serie_16, and with null gives aufgabe_16.
            if (Wert == Konstanten.Erledigt) return Resources.aufgabe_erledigt_16;
            return pIntervall.HasValue ? Resources.aufgabe_serie_16 : Resources.aufgabe_16;
        }

        /// <summary>
        /// Wie <see cref="LiefereBild"/>, 32x32.
        /// </summary>
        public Bitmap LiefereBildGross(int? pIntervall)
        {
            // Same branches as LiefereBild at 32x32; a change to one needs the same change in the
            // other to keep the two sizes matching.
            if (Wert == Konstanten.Erledigt) return Resources.aufgabe_erledigt_32;
            return pIntervall.HasValue ? Resources.aufgabe_serie_32 : Resources.aufgabe_32;
        }
    }

    public partial class AttributDatentyp
    {
        /// <summary>
        /// Der .NET-Typ, in welchem ein Wert dieses Datentyps gehalten wird.
        /// </summary>
        public Type DatentypFW
        {
            get
            {
                // Seven numeric datatypes share decimal, and only Double maps to double. Any
                // datatype not listed here falls through to string.
                switch (Wert)
                {
                    case Datentyp.Zahl:
                    case Datentyp.Dezimalzahl:
                    case Datentyp.Währungsbetrag:
                    case Datentyp.Kommazahl:
                    case Datentyp.NummerKomma:
                    case Datentyp.Decimal:
                    case Datentyp.AttrDatTypFestkommazahl:
                        return typeof(decimal);
                    case Datentyp.Double:
                        return typeof(double);
                    case Datentyp.Ganzzahl:
                    case Datentyp.NummerGanzzahl:
                        return typeof(int);
                    case Datentyp.Datum:
                        return typeof(DateTime);
                    case Datentyp.Timespan:
                        return typeof(TimeSpan);
                    case Datentyp.JaNein:
                        return typeof(bool);
                    default:
                        return typeof(string);
                }
            }
        }
    }

    public partial class ERechnungEinlieferformat
    {
        /// <summary>
        /// Die Kommunikationskanäle, über welche das Format eingeliefert werden kann: die
        /// Webservice-Formate über den Webservice, die übrigen per E-Mail, "Kein" über keinen.
        /// </summary>
        public List<ERechnungKommunikationskanal> Kommunikationskanäle
        {
            get
            {
                // Kein gives an empty list, not null. The three web-service formats give the
                // WebService channel. Every other format, the PEPPOL and OAuth ones included,
                // gives EMail, so a format added to the enum lands on EMail unless it is listed
                // here.
                switch (Wert)
                {
                    case Konstanten.Kein:
                        return new List<ERechnungKommunikationskanal>();
                    case Konstanten.SixPaynet_FSCM_INVOICE_2013A:
                    case Konstanten.PostFinance_ybInvoiceV20:
                    case Konstanten.YellowbillInvoiceWebService:
                        return new List<ERechnungKommunikationskanal> { ERechnungKommunikationskanäle.Instanz[ERechnungKommunikationskanal.Konstanten.WebService] };
                    default:
                        return new List<ERechnungKommunikationskanal> { ERechnungKommunikationskanäle.Instanz[ERechnungKommunikationskanal.Konstanten.EMail] };
                }
            }
        }
    }

    /// <summary>
    /// Alle Formate der ESR-Gutschriftsdateien, je Format ein Objekt.
    /// </summary>
    public class ESRGutschriftFormate : Nachschlageliste<ESRGutschrift, ESRGutschrift.Format>
    {
        /// <summary>
        /// The single instance, created before Instanz is first read; the private constructor keeps
        /// it the only one.
        /// </summary>
        public static readonly ESRGutschriftFormate Instanz = new ESRGutschriftFormate();

        private ESRGutschriftFormate() : base(pWert => new ESRGutschrift(pWert)) { }
    }
}
