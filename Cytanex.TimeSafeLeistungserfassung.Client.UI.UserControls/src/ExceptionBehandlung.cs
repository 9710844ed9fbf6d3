/*
 * Shows an error dialog to the user, optionally followed by a text file with technical details.
 * Each public Anzeigen overload turns a plain Exception into an AllgemeineException marked as
 * unexpected, so every path reaches the private overloads with an IExceptionBasis. The owner form
 * is picked next, and then the dialog is shown. A temporary text file is then written with the
 * product version, a knowledge-base reference and the details. When an exception object is
 * present, that file is opened after a notice box. BeendeAnwendung is a separate helper that shows
 * an optional notice and then calls Application.Exit.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.EAP.Common.Logging;
using Cytanex.EAP.Common.Utilities;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public static class ExceptionBehandlung
    {
        /// <summary>
        /// Beendet die Applikation
        /// </summary>
        /// <param name="pZeigeMeldung">
        /// <c>true</c>, wenn vor dem beenden eine Meldung angezeigt werden soll, ansonsten <c>false</c>.
        /// </param>
        public static void BeendeAnwendung(bool pZeigeMeldung)
        {
            if (pZeigeMeldung)
                Meldungen.ZeigeInfoMeldung("TimeSafe Leistungserfassung wird nun beendet!");

            Application.Exit();
        }

        private static readonly ILogger mLogger = LogFactory.Neu(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Builds a caption such as "ProductName (Version v)", or "ProductName (Version v Beta 3)"
        /// when the version counts as beta and its Revision is 3.
        /// </summary>
        private static string LiefereProduktNameMitVersionsInfo()
        {
            var soft = AssemblyHilfsKlasse.SoftwareVersion;
            var version = HilfsFunktionen.LiefereFormatierteVersionsnummer(soft);
            var titel = Application.ProductName + " (Version " + version;
            if (HilfsFunktionen.IstBetaVersion(soft))
                titel += string.Format(" Beta {0}", soft.Revision);

            titel += ")";
            return titel;
        }

        private static string ErzeugeKBInfo(string pTitel, IExceptionBasis pFacException)
        {
            // With no exception, the title closes the reference. Otherwise the exception's full
            // type name and DetailKey identify the entry.
            const string KB = "Weitere Informationen in der TimeSafe Knowledge Base unter www.knowledgebase.example (";
            if (pFacException == null)
                return KB + " " + pTitel + ")";
            
            return KB + pFacException.GetType().FullName + " " + pFacException.DetailKey + ")";
        }

        private static string ErzeugeDateiMitTechnischenDetails(string pProduktNameMitVersionsInfo, string pTitel, string pMeldung, IExceptionBasis pFacException)
        {
            // GetTempFileName creates a unique empty file, and appending ".txt" gives a second,
            // distinct path, which WriteAllText creates below.
            var datei = Path.GetTempFileName() + ".txt";
            var kb = ErzeugeKBInfo(pTitel, pFacException);
            var inhalt = pProduktNameMitVersionsInfo + Environment.NewLine + kb + Environment.NewLine + Environment.NewLine;
            // The result is null when the IExceptionBasis instance is not an Exception. If no
            // details come back, the plain message text is written instead.
            var details = AllgemeineException.ErzeugeExceptionDetailsInfos(pFacException as Exception);            

            if(string.IsNullOrWhiteSpace(details))
                inhalt += pMeldung;            
            else
                inhalt += details;

            File.WriteAllText(datei, inhalt);
            return datei;
        }

        private static void Anzeigen(Form pBesitzer, string pTitel, string pMeldung, IExceptionBasis pFacException)
        {
            // Both values start empty so that the finally block can still show the dialog if
            // building the version text or writing the file throws; that exception is swallowed by
            // the empty catch.
            var version = string.Empty;
            var datei = string.Empty; 
            try
            {
                version = LiefereProduktNameMitVersionsInfo();
                datei = ErzeugeDateiMitTechnischenDetails(version, pTitel, pMeldung, pFacException);
            }
            catch { }
            finally
            {
                Meldungen.ZeigeMeldungAn(pBesitzer, version, pMeldung, pTitel, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Errors from the notice box or from opening the file are ignored. Otherwise an
                // error raised while reporting an error would escape to the caller.
                try
                {
                    if (pFacException != null)
                    { 
                        MessageBox.Show(pBesitzer, "Nachfolgend werden die Technischen Details des Fehlers angezeigt!", "Fehlerbehandlung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        HilfsFunktionen.StarteProgrammZuDatei(datei, null);
                    }
                }
                catch { }            
            }
        }

        private static void Anzeigen(IExceptionBasis pException, Form pBesitzer)
        {
            var owner = pBesitzer;
            // Without an explicit owner, the most recently opened BasisDialog is used. Its cursor
            // is reset so that the dialog is usable if a wait cursor was set. If no such form is
            // open, the owner stays null.
            if (owner == null && Application.OpenForms.Count > 0)
            {
                owner = Application.OpenForms.Cast<Form>().Where(x => x is BasisDialog).LastOrDefault();
                if (owner != null)
                    owner.Cursor = Cursors.Default;
            }
            Anzeigen(owner, pException.Titel, pException.Meldung, pException);                 
        }

        /// <summary>
        /// Zeigt die generische Exception Behandlung unserer Anwendung an
        /// </summary>
        /// <param name="pException"></param>
        public static void Anzeigen(Exception pException)
        {
            // For a null exception the is-check fails, so a wrapping AllgemeineException is still
            // built and the dialog still appears.
            if (pException is IExceptionBasis)
                Anzeigen(pException as IExceptionBasis, null);            
            else 
                Anzeigen((IExceptionBasis)new AllgemeineException(AllgemeineException.ExDetail.UnerwarteteException, pException), null);
        }

        /// <summary>
        /// Zeigt die generische Exception Behandlung unserer Anwendung an
        /// </summary>
        /// <param name="pException"></param>
        /// <param name="pBesitzer"></param>
        public static void Anzeigen(Exception pException, Form pBesitzer)
        {
            // Same as the one-argument overload, but the caller's form is passed on as owner. A
            // null owner falls back to the BasisDialog search.
            if (pException is IExceptionBasis)
                Anzeigen(pException as IExceptionBasis, pBesitzer);
            else
                Anzeigen((IExceptionBasis)new AllgemeineException(AllgemeineException.ExDetail.UnerwarteteException, pException), pBesitzer);
        }
        
    }
}
