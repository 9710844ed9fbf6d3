using System;
using System.Data;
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
    [Serializable()]
    public abstract class EAPFacDetailException<TFacDetail> : EAPDetailException<TFacDetail>
    {

        private const string m_strSerializeDataSet = "m_dataSet";

        /// <summary>
        /// Stays null unless one of the DataSet constructors is used, and is then serialized and
        /// returned as null.
        /// </summary>
        private DataSet m_dataSet;

        protected EAPFacDetailException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the one used in GetObjectData.
            m_dataSet = (DataSet)info.GetValue(m_strSerializeDataSet, typeof(DataSet));
        }

        /// <summary>
        /// Konstruktor der allen alles uebergibt, ausser einem DataSet
        /// </summary>
        /// <param name="pDetail"></param>
        /// <param name="pMessage"></param>
        public EAPFacDetailException(TFacDetail pDetail, string pMessage)
            : base(pDetail, pMessage)
        {
            // do nothing
        }

        /// <summary>
        /// Konstruktor der allen alles uebergibt, ausser einem DataSet
        /// </summary>
        /// <param name="pDetail"></param>
        /// <param name="pMessage"></param>
        /// <param name="pInner"></param>
        public EAPFacDetailException(TFacDetail pDetail, string pMessage, Exception pInner)
            : base(pDetail, pMessage, pInner)
        {
            // do nothing
        }

        /// <summary>
        /// Konstruktor der allen alles uebergibt, ebenso ein DataSet
        /// </summary>
        /// <param name="pDetail"></param>
        /// <param name="pMessage"></param>
        /// <param name="pDataSet"></param>
        public EAPFacDetailException(TFacDetail pDetail, string pMessage, DataSet pDataSet)
            : base(pDetail, pMessage)
        {
            // Assigned after the base constructor has logged, so the DataSet never appears in the
            // log entry. The reference is kept, not a copy.
            m_dataSet = pDataSet;
        }

        /// <summary>
        /// Konstruktor der allen alles uebergibt, ebenso ein DataSet
        /// </summary>
        /// <param name="pDetail"></param>
        /// <param name="pMessage"></param>
        /// <param name="pInner"></param>
        /// <param name="pDataSet"></param>
        public EAPFacDetailException(TFacDetail pDetail, string pMessage, Exception pInner, DataSet pDataSet)
            : base(pDetail, pMessage, pInner)
        {
            m_dataSet = pDataSet;
        }

        public DataSet DataSet
        {
            get { return m_dataSet; }
        }

        /// <summary>
        /// Standard fuer die Saugseryalisierung
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // All three levels write into the same SerializationInfo, so this key, "Detail" and
            // "RunTimeInformationen" must stay distinct.
            info.AddValue(m_strSerializeDataSet, m_dataSet, typeof(DataSet));

            base.GetObjectData(info, context);
        }
    }

}
