using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Exception welche die Fehler bei der Kopplung mit TimeSafe Zeiterfassung anzeigt.
    /// </summary>
    public class TSZWebServiceException : ExceptionBasis<TSZWebServiceException.ExDetail>
    {
        /// <summary>
        /// The only constructor, so every TSZWebServiceException carries an explicit message from
        /// the caller.
        /// </summary>
        public TSZWebServiceException(TSZWebServiceException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                // A fixed German string that is not taken from the Strings resources, so it is not
                // localized like the other titles.
                return "Fehler bei der Kopplung mit TimeSafe Zeiterfassung";
            }
        }


        /// <summary>
        /// Detail zur TSZWebServiceException.
        /// </summary>
        public enum ExDetail
        {
            ClientException,
            KeinMitarbeiter,
            /// <summary>
            /// There is no MeldungAusDetail here; the meaning of each value comes only from the
            /// message the caller supplies.
            /// </summary>
            ServerFault,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Keine,
        }
    }
}
