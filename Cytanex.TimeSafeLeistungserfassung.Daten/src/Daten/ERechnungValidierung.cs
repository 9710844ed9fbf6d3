/*
 * Collects the outcome of XML schema validation. ValidationEventHandler has the signature of the
 * System.Xml.Schema validation delegate and records a status, message and exception for each event
 * it receives. Callers can then add warnings with ErweitereWarnung or force the WarnungAlsFehler
 * state, and read the final outcome through Resultat, Fehler and Information.
 */
using System;
using System.Xml.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public class ERechnungValidierung
    {
        private Status mResultat;
        private Exception mException;
        private string mInformation = string.Empty;

        public ERechnungValidierung()
        {
            mResultat = Status.OK;
            mInformation = string.Empty;
            mException = null;
        }

        /// <summary>
        /// Each call replaces the status, message and exception, so after several events the fields
        /// describe only the last one, and a later warning replaces an earlier Fehler.
        /// </summary>
        public void ValidationEventHandler(object sender, ValidationEventArgs pValidationEventArgs)
        {
            switch (pValidationEventArgs.Severity)
            {
                case XmlSeverityType.Error:
                    // Schema errors are recorded as Fehler, so a document with errors
                    // counts as failed here.
                    mResultat = Status.Fehler;

                    break;

                case XmlSeverityType.Warning:
                    mResultat = Status.Warnung;

                    break;

                default:
                    mResultat = Status.OK;
                    break;
            }

            mInformation = pValidationEventArgs.Message;
            mException = pValidationEventArgs.Exception;
        }

        public Status Resultat
        {
            get { return mResultat; }
        }

        public Exception Fehler
        {
            get { return mException; }
        }

        public string Information
        {
            get { return mInformation; }
        }

        /// <summary>
        /// Adds a warning unless a Fehler is already recorded. The first entry is tab-indented, and
        /// later ones follow a blank line, so adding A and then B gives "\tA" and then
        /// "\tA\r\n\r\n\tB".
        /// </summary>
        public void ErweitereWarnung(string pInformation)
        {
            if (mResultat == Status.Fehler)
                return;

            mResultat = Status.Warnung;

            if (string.IsNullOrWhiteSpace(mInformation))
            {
                mInformation =
                    "\t"
                    + pInformation;
            }
            else
            {
                mInformation += "\r\n" +
                                "\r\n" +
                                "\t" +
                                pInformation;
            }
        }

        /// <summary>
        /// Unlike ErweitereWarnung, this overrides any status, including Fehler, and replaces all
        /// earlier messages instead of appending.
        /// </summary>
        public void FügeWarnungAlsFehlerHinzu(string pInformation)
        {
            mResultat = Status.WarnungAlsFehler;
            mInformation = pInformation;
        }
        
        public enum Status
        {
            OK,
            Warnung,
            Fehler,
            WarnungAlsFehler
        }
    }
}
