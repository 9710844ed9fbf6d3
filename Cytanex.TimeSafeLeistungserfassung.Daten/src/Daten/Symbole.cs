/*
 * Provides shared images, lookup lists, and a mapping from file extension to the opening program
 * and its icon. The bitmap holders and lookup lists each expose one static Instanz behind a
 * private constructor, so every caller uses that one object. Each lookup list hands its base class
 * a factory that builds one entry from an enum value. ProgrammSymbol takes a file name or path
 * through LiefereErweiterung, then its constructor, then BestimmeApplikation to get an
 * Applikation. Its static helpers then test that value or switch on it to choose a 16x16 icon.
 */
using System;
using System.Drawing;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Die Bilder der Leistungsarten (16x16 und 32x32), einmal geladen.
    /// </summary>
    public class LeistungsSymboleIcons
    {
        /// <summary>
        /// This is the only instance, because the constructor is private. The property initializers
        /// below run when this field is created.
        /// </summary>
        public static readonly LeistungsSymboleIcons Instanz = new LeistungsSymboleIcons();

        private LeistungsSymboleIcons() { }

        /// <summary>
        /// A get-only auto-property initializer runs once, during construction, so every read
        /// returns the same Bitmap object. With a single instance, each resource is read once.
        /// </summary>
        public Bitmap BildZeit_16 { get; } = Resources.zeiteintrag_16;
        public Bitmap BildZeit_32 { get; } = Resources.zeiteintrag_32;
        public Bitmap BildZeitMehrfach_16 { get; } = Resources.zeiteintrag_mehrfach_16;
        public Bitmap BildZeitMehrfach_32 { get; } = Resources.zeiteintrag_mehrfach_32;
        public Bitmap BildSpesen_16 { get; } = Resources.spesen_16;
        public Bitmap BildSpesen_32 { get; } = Resources.spesen_32;
        public Bitmap BildMaterial_16 { get; } = Resources.material_16;
        public Bitmap BildMaterial_32 { get; } = Resources.material_32;
        public Bitmap BildPauschale_16 { get; } = Resources.honorarpauschale_16;
        public Bitmap BildPauschale_32 { get; } = Resources.honorarpauschale_32;
        public Bitmap BildZuAbschlag_16 { get; } = Resources.zu_abschlag_16;
        public Bitmap BildZuAbschlag_32 { get; } = Resources.zu_abschlag_32;
        public Bitmap BildHonorarauftrag_16 { get; } = Resources.honorarauftrag_16;
        public Bitmap BildHonorarauftrag_32 { get; } = Resources.honorarauftrag_32;
        public Bitmap BildHonorar_16 { get; } = Resources.honorar_16;
        public Bitmap BildHonorar_32 { get; } = Resources.honorar_32;
        public Bitmap BildAkonto_16 { get; } = Resources.akonto_16;
        public Bitmap BildAkonto_32 { get; } = Resources.akonto_32;
        public Bitmap BildAkontoBelastung_16 { get; } = Resources.akontobelastung_16;
        public Bitmap BildAkontoBelastung_32 { get; } = Resources.akontobelastung_32;
        public Bitmap BildAkontoGutschrift_16 { get; } = Resources.akontogutschrift_16;
        public Bitmap BildAkontoGutschrift_32 { get; } = Resources.akontogutschrift_32;
    }

    /// <summary>
    /// Die Symbole aller Leistungsarten, je Art ein Objekt.
    /// </summary>
    public class LeistungSymbole : Nachschlageliste<LeistungSymbol, LeistungSymbol.Art>
    {
        public static readonly LeistungSymbole Instanz = new LeistungSymbole();

        /// <summary>
        /// The lambda is the factory the base class uses to build a LeistungSymbol for a given Art
        /// value.
        /// </summary>
        private LeistungSymbole() : base(pArt => new LeistungSymbol(pArt)) { }
    }

    /// <summary>
    /// Die Bilder, welche Datenobjekte und Listen anzeigen, einmal geladen.
    /// </summary>
    public class DatenObjektBilder
    {
        /// <summary>
        /// This uses the same single-instance pattern as LeistungsSymboleIcons, so each resource
        /// below is read once when this field is initialised.
        /// </summary>
        public static readonly DatenObjektBilder Instanz = new DatenObjektBilder();

        private DatenObjektBilder() { }

        public Bitmap Aufgabe_16 { get; } = Resources.aufgabe_16;
        public Bitmap Aufgabe_32 { get; } = Resources.aufgabe_32;
        public Bitmap FreiDefFeldUp_16 { get; } = Resources.frei_def_feld_up_16;
        public Bitmap FreiDefFeldUpDis_16 { get; } = Resources.frei_def_feld_up_dis_16;
        public Bitmap FreiDefFeldDown_16 { get; } = Resources.frei_def_feld_down_16;
        public Bitmap FreiDefFeldDownDis_16 { get; } = Resources.frei_def_feld_down_dis_16;
        public Bitmap Info_16 { get; } = Resources.info_16;
        public Bitmap InfoBlau_16 { get; } = Resources.info_blau_16;
        public Bitmap KontaktAktiv_16 { get; } = Resources.kontakt_16;
        public Bitmap KontaktInaktiv_16 { get; } = Resources.kontakt_inaktiv_16;
        public Bitmap OrganisationAktiv_16 { get; } = Resources.organisation_16;
        public Bitmap OrganisationInaktiv_16 { get; } = Resources.organisation_inaktiv_16;
        public Bitmap Löschen_16 { get; } = Resources.löschen_16;
        public Bitmap NavigationVorwärts { get; } = Resources.forward;
        public Bitmap NavigationVorwärtsHover { get; } = Resources.Forward_Orange;
        public Bitmap NavigationZurück { get; } = Resources.Back;
        public Bitmap NavigationZurückHover { get; } = Resources.Back_Orange;
        public Bitmap PDF_16 { get; } = Resources.icon_pdf_16;
        public Bitmap Verbindung_16 { get; } = Resources.verbindung_16;
        public Bitmap Zahlung_16 { get; } = Resources.zahlung_16;
        public Bitmap Zurückstellen_16 { get; } = Resources.zurückstellen_16;
    }

    /// <summary>
    /// Das Programm, welches eine Datei öffnet (nach ihrer Dateierweiterung), mit seinem Symbol.
    /// </summary>
    public class ProgrammSymbol
    {
        /// <summary>
        /// Unbekannt is the first member, so default(Applikation) and uninitialised values mean
        /// Unbekannt.
        /// </summary>
        public enum Applikation
        {
            Unbekannt,
            Word,
            Excel,
            AcrobatReader,
            EMail,
        }

        /// <param name="pDateierweiterung">Die Erweiterung mit oder ohne Punkt, z.B. ".docx".</param>
        public ProgrammSymbol(string pDateierweiterung)
        {
            // Art is fixed here and only changes through the private setter, which nothing outside
            // this class can reach.
            Art = BestimmeApplikation(pDateierweiterung);
        }

        public Applikation Art { get; private set; }

        /// <summary>
        /// Unlike the properties of the instance classes above, this getter reads from Resources on
        /// every access.
        /// </summary>
        public static Bitmap UnbekannteApplikation16x16
        {
            get { return Resources.dokument_16; }
        }

        /// <summary>
        /// True, wenn die Datei (Name oder Pfad) von Word, Excel, Acrobat Reader oder dem Mailprogramm geöffnet wird.
        /// </summary>
        public static bool IstBekannteApplikation(string pDateiname)
        {
            // The extension is split off first, so a full path works. For example,
            // "C:\Akten\Bericht.PDF" gives ".PDF", which maps to AcrobatReader, so the method
            // returns true.
            return new ProgrammSymbol(LiefereErweiterung(pDateiname)).Art != Applikation.Unbekannt;
        }

        /// <summary>
        /// Das 16x16-Symbol des Programms, welches die Datei (Name oder Pfad) öffnet.
        /// </summary>
        public static Bitmap Liefere16x16Bild(string pDateiname)
        {
            // Any Art without its own case, in practice Unbekannt, falls to default and gets the
            // generic document icon.
            switch (new ProgrammSymbol(LiefereErweiterung(pDateiname)).Art)
            {
                case Applikation.Word: return Resources.icon_word_16;
                case Applikation.Excel: return Resources.icon_xls_16;
                case Applikation.AcrobatReader: return Resources.icon_pdf_16;
                case Applikation.EMail: return Resources.email_16;
                default: return UnbekannteApplikation16x16;
            }
        }

        private static string LiefereErweiterung(string pDateiname)
        {
            // Null, empty or whitespace-only names give an empty extension, which
            // BestimmeApplikation maps to Unbekannt.
            if (string.IsNullOrWhiteSpace(pDateiname))
                return string.Empty;
            try
            {
                // Trim removes surrounding spaces, so " brief.docx " yields ".docx" rather than
                // ".docx ". Path.GetExtension keeps the leading dot and returns an empty string
                // when there is no extension.
                return Path.GetExtension(pDateiname.Trim());
            }
            catch (ArgumentException)
            {
                // A name with characters that Path rejects is treated as having no extension,
                // instead of letting the exception reach the caller.
                return string.Empty;
            }
        }

        private static Applikation BestimmeApplikation(string pDateierweiterung)
        {
            // Null becomes empty. TrimStart removes every leading dot, and the invariant lowercase
            // makes matching culture-independent, so ".DOCX", "docx" and "..docx" all reach the
            // "docx" case.
            switch ((pDateierweiterung ?? string.Empty).TrimStart('.').ToLowerInvariant())
            {
                // RTF files are grouped with the Word formats, so they get the Word icon.
                case "doc": case "docx": case "docm": case "dot": case "dotx": case "dotm": case "rtf":
                    return Applikation.Word;
                // CSV files are grouped with the Excel formats.
                case "xls": case "xlsx": case "xlsm": case "xlsb": case "xlt": case "xltx": case "csv":
                    return Applikation.Excel;
                case "pdf":
                    return Applikation.AcrobatReader;
                // Both saved-message formats, msg and eml, count as e-mail.
                case "msg": case "eml":
                    return Applikation.EMail;
                default:
                    return Applikation.Unbekannt;
            }
        }
    }

    /// <summary>
    /// Alle wählbaren Rundungsarten, je Konstante ein Objekt (ohne die Rundung nur für Berichte).
    /// </summary>
    public class Rundungsarten : Nachschlageliste<Rundungsart, Rundungsart.Konstanten>
    {
        public static readonly Rundungsarten Instanz = new Rundungsarten();

        /// <summary>
        /// The base class fills the list through the factory before this constructor body runs.
        /// </summary>
        private Rundungsarten() : base(pArt => new Rundungsart(pArt))
        {
            // This removes the entry for NachObenAufVollenWertRunden, so the list holds every
            // other constant.
            RemoveAll(x => x.Art == Rundungsart.Konstanten.Rundungsart_NachObenAufVollenWertRunden);
        }
    }

    /// <summary>
    /// Eine Entität, auf welche sich eine Zu-/Abschlagvorlage bezieht; die ID ist das Bit des
    /// <see cref="EntitätsCode"/>.
    /// </summary>
    public class Entität : Nachschlagewert<EntitätsCode>
    {
        /// <summary>
        /// The code is passed unchanged to the base class, which holds it as this entry's key.
        /// </summary>
        public Entität(EntitätsCode pCode) : base(pCode) { }
    }

    /// <summary>
    /// Alle Entitäten, je Code ein Objekt.
    /// </summary>
    public class Entitäten : Nachschlageliste<Entität, EntitätsCode>
    {
        public static readonly Entitäten Instanz = new Entitäten();

        /// <summary>
        /// Each Entität is built from its EntitätsCode by this factory.
        /// </summary>
        private Entitäten() : base(pCode => new Entität(pCode)) { }
    }

    /// <summary>
    /// Alle Methoden der SQL-Server-Authentifizierung, je Methode ein Objekt.
    /// </summary>
    public class SqlServerAuthentifizierungen : Nachschlageliste<SqlServerAuthentifizierung, SqlServerAuthentifizierung.Methode>
    {
        public static readonly SqlServerAuthentifizierungen Instanz = new SqlServerAuthentifizierungen();

        /// <summary>
        /// Each entry is built from one Methode value by this factory.
        /// </summary>
        private SqlServerAuthentifizierungen() : base(pMethode => new SqlServerAuthentifizierung(pMethode)) { }
    }
}
