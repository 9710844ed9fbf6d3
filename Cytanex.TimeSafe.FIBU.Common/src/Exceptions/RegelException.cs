using System;
using System.Data;
using System.Runtime.Serialization;
using Cytanex.EAP.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Common.Exceptions
{
    /// <summary>
    /// Klasse zur Behandlung von Fehlern bzgl. der Regeln.
    /// </summary>
    public class RegelException : EAPFacDetailException<RegelException.ExceptionDetail>        
    {

        /// <summary>
        /// Konstruktor
        /// </summary>
        protected RegelException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        ///  Konstruktor
        /// </summary>
        public RegelException(ExceptionDetail pDetail, string pMessage)
            : base(pDetail, pMessage)
        {
        }

        /// <summary>
        ///  Konstruktor
        /// </summary>
        public RegelException(ExceptionDetail pDetail, string pMessage, Exception pInner)
            : base(pDetail, pMessage, pInner)
        {
        }

        /// <summary>
        ///  Konstruktor
        /// </summary>
        public RegelException(ExceptionDetail pDetail, string pMessage, DataSet pDataSet)
            : base(pDetail, pMessage, pDataSet)
        {
        }

        /// <summary>
        ///  Konstruktor
        /// </summary>
        public RegelException(ExceptionDetail pDetail, string pMessage, Exception pInner, DataSet pDataSet)
            : base(pDetail, pMessage, pInner, pDataSet)
        {
        }
        
        /// <summary>
        /// Gibt die möglichen Detailfehler der Klasse RegelException an
        /// </summary>
        public enum ExceptionDetail
        {
            /// <summary>
            /// Die Debitoren- und Kreditorenkonti sind nicht im Kontoplan vorhanden oder nicht eingestellt
            /// Bitte Kontoplan überprüfen!
            /// </summary>
            DebitorenKontiNichtVollständig,



        } // enum ExceptionDetail



    }
} // namespace Cytanex.TimeSafe.FIBU.Common.Exceptions
