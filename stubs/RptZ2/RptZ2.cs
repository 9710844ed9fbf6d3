// Stand-in for the COM server RptZ2 (TimeSafe report renderer, ProgIDs "RptZ2.CReports" and
// "RptZ2.CInvoicing"), which cannot be registered or activated under Mono. Written from the calls
// in BcExportProviderXpertLine: Invoice and BuildIndividualRpt render an invoice into a file in the
// report folder and return its name, CompleteRptName turns that name into the full path. The
// rendered file is a one-page PDF that names the invoice and the report template.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RptZ2
{
    /// <summary>
    /// Standard reports (ProgID RptZ2.CReports).
    /// </summary>
    [ComVisible(true)]
    [ProgId("RptZ2.CReports")]
    public class CReports
    {
        /// <summary>
        /// Renders the invoice with the standard report file; returns the file name in the report folder.
        /// </summary>
        public string Invoice(int pMaxSeiten, int pFakturaID, string pRptDatei, bool pVorschau, bool pDrucken,
            int pBerichtDefinitionID, bool pArchiv)
        {
            return Rapport.Schreibe(pFakturaID, string.Format("Vorlage {0}, Definition {1}", pRptDatei, pBerichtDefinitionID));
        }

        /// <summary>
        /// Full path of a report file name returned by Invoice or BuildIndividualRpt.
        /// </summary>
        public string CompleteRptName(string pRptName, string pRechner, bool pVorschau, bool pDrucken)
        {
            return Path.Combine(Rapport.Ordner, pRptName);
        }
    }

    /// <summary>
    /// Individual invoice reports (ProgID RptZ2.CInvoicing).
    /// </summary>
    [ComVisible(true)]
    [ProgId("RptZ2.CInvoicing")]
    public class CInvoicing
    {
        /// <summary>
        /// Renders the invoice with an individual report; returns the file name in the report folder.
        /// </summary>
        public string BuildIndividualRpt(int pIndRptID, int pFakturaID, int pBerichtDefinitionID, int pMaxSeiten,
            bool pVorschau, bool pDrucken, bool pArchiv)
        {
            return Rapport.Schreibe(pFakturaID, string.Format("Individueller Rapport {0}, Definition {1}", pIndRptID, pBerichtDefinitionID));
        }
    }

    internal static class Rapport
    {
        /// <summary>
        /// The report folder: RptZ2 below the temporary folder.
        /// </summary>
        internal static string Ordner
        {
            get
            {
                string lOrdner = Path.Combine(Path.GetTempPath(), "RptZ2");
                Directory.CreateDirectory(lOrdner);
                return lOrdner;
            }
        }

        internal static string Schreibe(int pFakturaID, string pVorlage)
        {
            string lName = string.Format("Rechnung_{0}_{1:yyyyMMddHHmmssfff}.pdf", pFakturaID, DateTime.Now);
            string lText = string.Format("Rechnung {0} - {1}", pFakturaID, pVorlage).Replace("(", "[").Replace(")", "]");
            string lInhalt = "BT /F1 12 Tf 50 780 Td (" + lText + ") Tj ET";
            string[] lObjekte =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + lInhalt.Length + " >>\nstream\n" + lInhalt + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var lPdf = new StringBuilder("%PDF-1.4\n");
            var lPositionen = new int[lObjekte.Length];
            for (int i = 0; i < lObjekte.Length; i++)
            {
                lPositionen[i] = lPdf.Length;
                lPdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, lObjekte[i]);
            }
            int lXref = lPdf.Length;
            lPdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", lObjekte.Length + 1);
            foreach (int lPosition in lPositionen)
            {
                lPdf.AppendFormat("{0:D10} 00000 n \n", lPosition);
            }
            lPdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", lObjekte.Length + 1, lXref);
            File.WriteAllBytes(Path.Combine(Ordner, lName), Encoding.GetEncoding("ISO-8859-1").GetBytes(lPdf.ToString()));
            return lName;
        }
    }
}
