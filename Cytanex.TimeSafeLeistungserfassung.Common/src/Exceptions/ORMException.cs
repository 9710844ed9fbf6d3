/*
 * Carries a DetailValue for ORM failures on top of ApplicationException, without the
 * resource-based message lookup of ExceptionBasis. Callers supply either an inner exception or a
 * message, and every constructor stores the detail. FullMessage joins the messages of the whole
 * inner-exception chain into one text.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Basisklasse für ORM-Exceptions.
    /// </summary>
    public class ORMException : ApplicationException
    {
        /// <summary>
        /// Detailwert für ORMException.
        /// </summary>
        public enum DetailValue
        {
            Unspecified,

            InitialisierungNichtAufgerufen,

            DatenbankZugriffMissglückt

        }

        /// <summary>
        /// Every constructor overwrites this field, so Unspecified remains only when a caller
        /// passes it.
        /// </summary>
        private DetailValue mDetail = DetailValue.Unspecified;

        /// <summary>
        /// Erstellt eine neue ORMException.
        /// </summary>
        public ORMException(ORMException.DetailValue pDetail) : this(pDetail, (Exception)null)
        {
            mDetail = pDetail;
        }

        /// <summary>
        /// A null message makes Message return the runtime's default text for the type, so
        /// FullMessage starts with that text. The one-argument constructor casts null to Exception
        /// to pick this overload over the string one.
        /// </summary>
        public ORMException(ORMException.DetailValue pDetail, Exception pException) : base(null, pException)
        {
            mDetail = pDetail;
        }

        /// <summary>
        /// With no inner exception, FullMessage equals pMessage.
        /// </summary>
        public ORMException(ORMException.DetailValue pDetail, string pMessage) : base(pMessage, null)
        {
            mDetail = pDetail;
        }


        /// <summary>
        /// Detailwert für ORMException.
        /// </summary>
        public ORMException.DetailValue Detail
        {
            get { return mDetail; }
        }

        public int SQLFehlerNummer
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Compound-Messge der Exceptionstack.
        /// </summary>
        public string FullMessage
        {
            get
            {
                // Follows InnerException links until one is null. For example, "A" wrapping "B"
                // wrapping "C" gives "A", "B" and "C" joined by Environment.NewLine.
                Exception CurrentException = this;
                string Message = this.Message;
                while (CurrentException.InnerException != null)
                {
                    Message = Message + Environment.NewLine + CurrentException.InnerException.Message;
                    CurrentException = CurrentException.InnerException;
                }
                return Message;
            }
        }

    }
}
