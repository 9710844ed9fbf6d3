/*
 * Business exception for TimeSafe code that carries an ExceptionDetail value alongside its
 * message, so callers can tell the failure cases apart; both constructors pass their arguments
 * straight to the generic base class.
 */
#region Using

using Cytanex.EAP.Common.Exceptions;

#endregion

namespace Cytanex.TimeSafe.FIBU.Common.Exceptions
{
    /// <summary>
    /// Business Exception (für TimeSafe)
    /// </summary>
    public class BcException : EAPBcDetailException<BcException.ExceptionDetail>
    {
        #region Konstruktor

        public BcException(ExceptionDetail pDetail, string pMessage)
            : base(pDetail, pMessage)
        {
        }

        public BcException(ExceptionDetail pDetail, string pMessage, System.Exception pInner)
            : base(pDetail, pMessage, pInner)
        {
        }

        #endregion

        #region Detail

        /// <summary>
        /// Exception Details
        /// </summary>
        public enum ExceptionDetail
        {
            /// <summary>
            /// First member, value zero, and so the default of an uninitialised ExceptionDetail.
            /// </summary>
            NichtVerwendet,
            LeistungenZuRechnungenHolen,
            KeinDeckblattZuRechnung
        }

        #endregion


    }
}
