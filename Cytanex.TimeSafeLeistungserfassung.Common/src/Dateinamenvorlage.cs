/*
 * Builds invoice file names from templates that contain named placeholders, with a separate set of
 * placeholders for each intended use (PDF archive file or e-invoice attachment). The placeholder
 * names come from the PlatzhalterWert enum, and VorlageMitPlatzhaltern wraps them and performs the
 * actual text replacement. A blank template is first replaced by a per-use default template.
 * BildeDateiname then replaces the placeholders one after another with values from the TInvoice.
 * ErsetzeDateinameInVorlage handles the Dateiname placeholder on its own, because BildeDateiname
 * never replaces that placeholder.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Bildet die Dateinamen einer Dateinamenvorlage mit Platzhaltern in der Form {{Platzhalter}} inkl. der Logik (Formatierung bei Bedarf) ab.
    /// </summary>
    public class Dateinamenvorlage
    {
        /// <summary>
        /// Returns the default template for a use. For PdfArchivdatei this is wrapped(Mandant) +
        /// "_" + wrapped(RechnungNr) + "_" + wrapped(ProjektNr) + "_RNG", where wrapped is the
        /// placeholder form produced by VorlageMitPlatzhaltern.
        /// </summary>
        public static string LiefereStandardVorlage(Verwendung pVerwendung)
        {
            switch (pVerwendung)
            {
                case Verwendung.PdfArchivdatei:
                    string vMandant = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.Mandant.ToString());
                    string vRechnungsnummer = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.RechnungNr.ToString());
                    string vProjektnr = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.ProjektNr.ToString());
                    return vMandant + "_" + vRechnungsnummer + "_" + vProjektnr + "_RNG";
                case Verwendung.ERechnungAnhang:
                    // The e-invoice attachment default is only the wrapped Dateiname placeholder.
                    // A null result from the helper becomes an empty string, so callers never get
                    // null here.
                    return VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.Dateiname.ToString()) ?? "";
                // Verwendung.Rechnung also lands here, so asking for its default template always
                // throws.
                default:
                    throw new NotSupportedException(string.Format("Eine Dateinamenvorlage für die Verwendung '{0}' wird nicht unterstützt!", pVerwendung));
            }
        }

        /// <summary>
        /// Returns the wrapped placeholder texts that are allowed for a use, in enum value order.
        /// PdfArchivdatei and Rechnung get 8 entries (all except Dateiname) and ERechnungAnhang
        /// gets all 9.
        /// </summary>
        public static List<string> LieferePlatzhalter(Verwendung pVerwendung)
        {
            List<string> vPlatzhalterMitPofSuff = new List<string>();
            foreach (PlatzhalterWert vPlatzhalter in LieferePlatzhalterWerte(pVerwendung))
            {
                string vPlatzhalterMitPrSu = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(vPlatzhalter.ToString());
                vPlatzhalterMitPofSuff.Add(vPlatzhalterMitPrSu);
            }
            return vPlatzhalterMitPofSuff;
        }

        /// <summary>
        /// Enum.GetValues yields the members sorted by value, which here is declaration order 0 to
        /// 8. Inserting a new member therefore also changes the order in which BildeDateiname
        /// replaces placeholders.
        /// </summary>
        private static List<PlatzhalterWert> LieferePlatzhalterWerte(Verwendung pVerwendung)
        {
            List<PlatzhalterWert> vPlatzhalter = new List<PlatzhalterWert>();
            foreach (PlatzhalterWert vPlatzhalterWert in Enum.GetValues(typeof(PlatzhalterWert)))
            {
                if (IstPlatzzhalterFürVerwendung(vPlatzhalterWert, pVerwendung))
                {
                    vPlatzhalter.Add(vPlatzhalterWert);
                }
            }
            return vPlatzhalter;
        }

        /// <summary>
        /// Dateiname is the only placeholder that is restricted to one use. Every other placeholder
        /// is allowed for every Verwendung.
        /// </summary>
        private static bool IstPlatzzhalterFürVerwendung(PlatzhalterWert pPlatzhalterWert, Verwendung pVerwendung)
        {
            // Verwendung E-Rechnungen-Anhänge verwendet alle Platzhalter.
            if (pVerwendung == Verwendung.ERechnungAnhang)
            {
                return true;
            }
            return pPlatzhalterWert != PlatzhalterWert.Dateiname;
        }

        /// <summary>
        /// Replaces each PDF archive placeholder in turn, each pass taking the previous result.
        /// Text inserted for an earlier placeholder is therefore scanned again by the later passes.
        /// A blank template comes back unchanged, because no default is applied here. pRechnung is
        /// dereferenced only when its placeholder actually occurs in the text.
        /// </summary>
        public static string BildeDateiname(TInvoice pRechnung, string pVorlage)
        {
            string vDateiname = pVorlage;
            // Using the PdfArchivdatei set leaves out Dateiname, so that placeholder stays in the
            // text and never reaches the case in ErsetzePlatzhalter that throws.
            foreach (PlatzhalterWert vPlatzhalter in LieferePlatzhalterWerte(Verwendung.PdfArchivdatei))
            {
                vDateiname = ErsetzePlatzhalter(vDateiname, vPlatzhalter, pRechnung);
            }
            return vDateiname;
        }

        /// <summary>
        /// A blank template first becomes the ERechnungAnhang default (only the Dateiname
        /// placeholder). For example, a blank template with "Anhang1" gives "Anhang1".
        /// </summary>
        public static string ErsetzeDateinameInVorlage(string pDateinameOhneEndung, string pDateinamenvorlage)
        {
            return VorlageMitPlatzhaltern.ErsetzePlatzhalter(ErsetzeLeereVorlage(pDateinamenvorlage, Verwendung.ERechnungAnhang), PlatzhalterWert.Dateiname.ToString(), pDateinameOhneEndung);
        }

        /// <summary>
        /// Returns pVorlage unless it is null, empty or whitespace, in which case the default for
        /// pVerwendung is returned.
        /// </summary>
        public static string ErsetzeLeereVorlage(string pVorlage, Verwendung pVerwendung)
        {
            // The default is computed before the blank check, so an unsupported Verwendung throws
            // NotSupportedException even when pVorlage is not blank.
            string vStandardVorlage = LiefereStandardVorlage(pVerwendung);
            if (string.IsNullOrWhiteSpace(pVorlage))
            {
                return vStandardVorlage;
            }
            return pVorlage;
        }

        /// <summary>
        /// Replaces a single placeholder with the matching invoice value. Blank input and text that
        /// does not contain the placeholder are returned as they are, before any invoice property
        /// is read.
        /// </summary>
        private static string ErsetzePlatzhalter(string pZeichenkette, PlatzhalterWert pPlatzhalterWert, TInvoice pRechnung)
        {
            if (string.IsNullOrWhiteSpace(pZeichenkette))
            {
                return pZeichenkette;
            }
            string vPlatzhalter = pPlatzhalterWert.ToString();
            if (!VorlageMitPlatzhaltern.IstPlatzhalterEnthalten(pZeichenkette, vPlatzhalter))
            {
                return pZeichenkette;
            }
            // This is non-null only for RechnungDatum ("yyyy-MM-dd") and AktuellesDatumUndUhrzeit.
            // The number and ID placeholders pass null, so the helper decides their formatting.
            string vStandardFormatzeichenfolge = LiefereStandardFormatzeichenfolge(pPlatzhalterWert);            
            switch (pPlatzhalterWert)
            {
                case PlatzhalterWert.Mandant:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, pRechnung.MandantEinstellungAlsText);
                case PlatzhalterWert.RechnungNr:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, pRechnung.LInvoiceNo, vStandardFormatzeichenfolge);
                case PlatzhalterWert.RechnungDatum:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, pRechnung.DtInvoiceDate, vStandardFormatzeichenfolge);
                case PlatzhalterWert.ProjektNr:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalterInID(pZeichenkette, vPlatzhalter, pRechnung.ProjektNr, vStandardFormatzeichenfolge);
                case PlatzhalterWert.ProjektBezeichnung:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, pRechnung.ProjektName);
                case PlatzhalterWert.KundenNr:
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalterInID(pZeichenkette, vPlatzhalter, pRechnung.KundenNr, vStandardFormatzeichenfolge);
                case PlatzhalterWert.KundenName:
                    // Reads pRechnung.Kunde, so an invoice without a customer object fails here,
                    // but only when the template contains KundenName.
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, pRechnung.Kunde.KundenNameOhneZeilenumbruch);
                case PlatzhalterWert.AktuellesDatumUndUhrzeit:
                    // DateTime.Now is the local time at the moment of replacement. Two calls can
                    // therefore produce different names for the same invoice.
                    return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, vPlatzhalter, DateTime.Now, vStandardFormatzeichenfolge);
                case PlatzhalterWert.Dateiname: // Klappt bei der Ersetzung des Platzhalters von Hand.
                    throw new NotSupportedException(string.Format("Der Platzhalter '{0}' ist nur für die Verwendung in E-Rechnung Anhängen zugelassen!", pPlatzhalterWert));
                default:
                    // A PlatzhalterWert member added without its own case arrives here and throws.
                    throw new NotImplementedException(string.Format("Der Code für das Ersetzen des Platzhalters '{0}' ist nicht implementiert!", pPlatzhalterWert));
            }
        }

        /// <summary>
        /// Looks the placeholder up in the two lists below. Date has priority over date and time,
        /// and anything in neither list gets null.
        /// </summary>
        private static string LiefereStandardFormatzeichenfolge(PlatzhalterWert pPlatzhalter)
        {
            if (mPlatzhalterDatum.Contains(pPlatzhalter))
            {
                return "yyyy-MM-dd";
            }
            else if (mPlatzhalterDatumUhrzeit.Contains(pPlatzhalter))
            {
                return "yyyy-MM-ddTHH:mm:ss";
            }
            return null;
        }

        /// <summary>
        /// Static initializers run when the type is initialized, before any static method uses
        /// them, even though they are declared after the methods.
        /// </summary>
        private static List<PlatzhalterWert> mPlatzhalterDatum = new List<PlatzhalterWert>() { PlatzhalterWert.RechnungDatum };
        private static List<PlatzhalterWert> mPlatzhalterDatumUhrzeit = new List<PlatzhalterWert>() { PlatzhalterWert.AktuellesDatumUndUhrzeit };
    
        /// <summary>
        /// Rechnung has no explicit value and follows ERechnungAnhang as 2. LiefereStandardVorlage
        /// does not support it.
        /// </summary>
        public enum Verwendung
        {
            /// <summary>
            /// Zur Verwendung für die generische Bildung von Dateinamen von PDF-Archivdateien.
            /// </summary>
            PdfArchivdatei,
            /// <summary>
            /// Zur Verwendung für die generische Bildung von Dateinamen von E-Rechnungen-Anhängen.  
            /// </summary>
            ERechnungAnhang,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Rechnung,
        }

        /// <summary>
        /// The values are implicit, 0 (Mandant) to 8 (Dateiname). Adding a member before Dateiname
        /// renumbers it and changes the replacement order.
        /// </summary>
        public enum PlatzhalterWert
        {
            Mandant,
            RechnungNr,
            RechnungDatum,
            ProjektNr,
            ProjektBezeichnung,
            KundenNr,
            KundenName,
            AktuellesDatumUndUhrzeit,
            /// <summary>
            /// Flexibler Platzhalter welcher die Dateinamenvorlage als Dateinamen verwendet (Einbindung von Sonderzeichen). Findet es keine Medienpositionen P_Document, wird diese Vorlage ignoriert.
            /// </summary>
            Dateiname
        }       
    }
}
