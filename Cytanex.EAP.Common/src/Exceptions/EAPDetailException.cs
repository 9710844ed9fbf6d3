using System;
using System.Runtime.Serialization;

namespace Cytanex.EAP.Common.Exceptions
{

    /// <summary>
    /// Ist die Basisklasse für alle zugehörigen EAP-ExceptionKlassen
    /// Sie enthält alle wichtigste Informationen über dem Exception wie
    /// - Uhrzeit des Auftretens
    /// - Benutzer
    /// - Applikation
    /// - betroffene Maschine
    /// - Fehlermeldung
    /// - Stacktrace
    /// - ...
    /// 
    /// </summary>
    public abstract class EAPDetailException<TDetail> : EAPException
    {
        private const string mSerKeyDetail = "Detail";
        /// <summary>
        /// Stored under "Detail" during serialization, so TDetail must itself be serializable.
        /// </summary>
        TDetail mDetail;

        protected EAPDetailException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            mDetail = (TDetail)info.GetValue(mSerKeyDetail, typeof(TDetail));
        }


        #region Construktoren
        /// <summary>
        /// The base constructor logs before mDetail is assigned, so the log entry never contains
        /// the detail. This is true of every constructor here.
        /// </summary>
        protected EAPDetailException(TDetail pDetail)
            : base()
        {
            mDetail = pDetail;
        }

        public EAPDetailException(TDetail pDetail, string pMessage)
            : base(pMessage)
        {
            mDetail = pDetail;
        }

        public EAPDetailException(TDetail pDetail, string pMessage, Exception pInner)
            : base(pMessage, pInner)
        {
            mDetail = pDetail;
        }
        #endregion

        /// <summary>
        /// überschriebene Methode zur Serialisierung von Werten bei Remoteaufrufen
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // umgesetzt, damit man die Detail-Enum in Datei serialisieren kann
            info.AddValue(mSerKeyDetail, mDetail, typeof(TDetail));
            
            base.GetObjectData(info, context);
        }

        public TDetail Detail
        {
            get { return mDetail; }
        }

        public override string DetailKey
        {
            get
            {
                if (InnerException is EAPException)
                {
                    EAPException fEx = (EAPException)InnerException;

                    // ToString is called on mDetail, so it must not be null. Example: detail
                    // Timeout wrapping an EAPDataAccessException gives
                    // "Timeout.SieheFehlermeldungsText".
                    return mDetail.ToString() + "." + fEx.DetailKey;
                }
                else
                {
                    return mDetail.ToString();
                }
            }
        }

    }
}
