/*
 * Defines the FIBU export formats as enum constants with fixed numbers and pairs each constant
 * with a display name and a description. FIBUExportFormate is a single dictionary, built once in
 * its private constructor, that holds one FIBUExportFormat per registered constant. The
 * one-argument FIBUExportFormat constructor looks up the name and description there. Only the 16
 * constants passed to Hinzu have an entry, so looking up any other constant through Instanz or the
 * one-argument constructor throws KeyNotFoundException.
 */
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Ein Exportformat der FIBU-Schnittstellen (Spalte format von FIBUSchnittstelle);
    /// FIBUExportAnbieterFactory wählt danach den Exportanbieter.
    /// </summary>
    public class FIBUExportFormat
    {
        /// <summary>
        /// The numbers are explicit because ID exposes them as int. Renumbering or reordering a
        /// member changes the ID of that format, so new members go at the end with the next free
        /// number.
        /// </summary>
        public enum Konstanten
        {
            AbacusXML_V2003_V2005_5531 = 1,
            Sage50_Fibu_Text = 2,
            Sage50_Fibu_Ole = 3,
            Sage50_Debi_ole = 4,
            Sage200_Debi_ole = 5,
            TimeSafeCSV = 6,
            ProfitexCSV = 7,
            SageStartFibuCSV = 8,
            AbacusXML_V2012_5531 = 9,
            BananaBHTXT = 10,
            TopalREST_Fibu = 11,
            TopalREST_Debi = 12,
            AbacusDEBIXML = 13,
            BexioFibuREST = 14,
            Sirowa = 15,
            // Weitere Werte, wie sie 013 verwendet (am Ende angefügt):
            TopalFiBuExtDBOLE = 16,
            XMLAbraFebiA = 17,
            CSVArabella = 18,
            CSVExtfFi = 19,
            CSVBMD = 20,
            TopalFiBuExtDBNormFile = 21,
            // Format des Plugins P5008 (XpertLine-Schnittstelle):
            SAPLineTXT = 22,
        }

        /// <summary>
        /// Das Exportformat zur Konstante mit Bezeichnung und Beschreibung aus <see cref="FIBUExportFormate"/>.
        /// </summary>
        public FIBUExportFormat(Konstanten pWert)
            : this(pWert, FIBUExportFormate.Instanz[pWert].Bezeichnung, FIBUExportFormate.Instanz[pWert].Beschreibung)
        {
        }

        /// <summary>
        /// Used by Hinzu while the dictionary is being built, so it must not read
        /// FIBUExportFormate.Instanz.
        /// </summary>
        public FIBUExportFormat(Konstanten pWert, string pBezeichnung, string pBeschreibung)
        {
            Wert = pWert;
            Bezeichnung = pBezeichnung;
            Beschreibung = pBeschreibung;
        }

        public Konstanten Wert { get; private set; }
        /// <summary>
        /// The constant's number; for example, Sage50_Fibu_Ole gives 3.
        /// </summary>
        public int ID { get { return (int)Wert; } }
        public string Bezeichnung { get; private set; }
        public string Beschreibung { get; private set; }

        /// <summary>
        /// A format shown as text appears under its Bezeichnung, not its enum name.
        /// </summary>
        public override string ToString()
        {
            return Bezeichnung;
        }
    }

    /// <summary>
    /// Alle Exportformate, je Konstante ein Objekt.
    /// </summary>
    public class FIBUExportFormate : Dictionary<FIBUExportFormat.Konstanten, FIBUExportFormat>
    {
        /// <summary>
        /// Built when the class is first used; the private constructor fills it completely before
        /// Instanz can return it.
        /// </summary>
        private static readonly FIBUExportFormate mInstanz = new FIBUExportFormate();

        private FIBUExportFormate()
        {
            // Each constant is registered once, because Add throws ArgumentException on a
            // duplicate key. TopalFiBuExtDBOLE through TopalFiBuExtDBNormFile (16 to 21) get no
            // entry here.
            Hinzu(FIBUExportFormat.Konstanten.AbacusXML_V2003_V2005_5531, "Abacus XML V2003/V2005 (5.5.3.1)", "Buchungen als Abacus-XML-Datei");
            Hinzu(FIBUExportFormat.Konstanten.Sage50_Fibu_Text, "Sage 50 FIBU (TAF)", "Buchungen als Sage-50-Textdatei (TAF)");
            Hinzu(FIBUExportFormat.Konstanten.Sage50_Fibu_Ole, "Sage 50 FIBU (OLE)", "Buchungen direkt in Sage 50 FIBU (OLE)");
            Hinzu(FIBUExportFormat.Konstanten.Sage50_Debi_ole, "Sage 50 DEBI (OLE)", "Debitorenbelege direkt in Sage 50 (OLE)");
            Hinzu(FIBUExportFormat.Konstanten.Sage200_Debi_ole, "Sage 200 DEBI/KORE (OLE)", "Debitorenbelege direkt in Sage 200 (OLE)");
            Hinzu(FIBUExportFormat.Konstanten.TimeSafeCSV, "TimeSafe CSV", "Buchungen als CSV-Datei");
            Hinzu(FIBUExportFormat.Konstanten.ProfitexCSV, "Profitex CSV", "Buchungen als Profitex-CSV-Datei");
            Hinzu(FIBUExportFormat.Konstanten.SageStartFibuCSV, "Sage Start FIBU (CSV)", "Buchungen als Sage-Start-CSV-Datei");
            Hinzu(FIBUExportFormat.Konstanten.AbacusXML_V2012_5531, "Abacus XML V2012 (5.5.3.1)", "Buchungen als Abacus-XML-Datei");
            Hinzu(FIBUExportFormat.Konstanten.BananaBHTXT, "Banana Buchhaltung (TXT)", "Buchungen als Banana-Textdatei");
            Hinzu(FIBUExportFormat.Konstanten.TopalREST_Fibu, "Topal FIBU (REST)", "Buchungen über die Topal-REST-Schnittstelle");
            Hinzu(FIBUExportFormat.Konstanten.TopalREST_Debi, "Topal DEBI (REST)", "Debitorenbelege über die Topal-REST-Schnittstelle");
            Hinzu(FIBUExportFormat.Konstanten.AbacusDEBIXML, "Abacus DEBI XML", "Debitorenbelege als Abacus-XML-Datei");
            Hinzu(FIBUExportFormat.Konstanten.BexioFibuREST, "bexio FIBU (REST)", "Buchungen über die bexio-REST-Schnittstelle");
            Hinzu(FIBUExportFormat.Konstanten.Sirowa, "Sirowa", "Buchungen als Sirowa-Datei");
            Hinzu(FIBUExportFormat.Konstanten.SAPLineTXT, "XpertLine (SAP-Line TXT)", "Buchungen als XpertLine-Textdatei (SAP-Line)");
        }

        private void Hinzu(FIBUExportFormat.Konstanten pWert, string pBezeichnung, string pBeschreibung)
        {
            // Uses the three-argument constructor because the one-argument one reads Instanz,
            // which is still null while this constructor runs, so it would fail with a
            // NullReferenceException.
            Add(pWert, new FIBUExportFormat(pWert, pBezeichnung, pBeschreibung));
        }

        /// <summary>
        /// Every caller gets the same shared dictionary object.
        /// </summary>
        public static FIBUExportFormate Instanz
        {
            get { return mInstanz; }
        }
    }
}
