using System;
using System.Runtime.Serialization;

using Cytanex.EAP.Common.Exceptions;

namespace Cytanex4.Common.Exceptions
{
    /// <summary>
    /// Basisklasse aller fachlichen Exceptions der Leistungserfassung; die Clients fangen sie als
    /// eine Gruppe (catch ExceptionBasis) und zeigen ihre Meldung. Sie ist eine EAPException und
    /// führt damit Meldung, DetailKey und die Laufzeitinformationen der EAP-Exceptions.
    /// </summary>
    [Serializable]
    public abstract class ExceptionBasis : EAPException
    {
        protected ExceptionBasis(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        protected ExceptionBasis(string pMeldung, Exception pInner)
            : base(pMeldung, pInner)
        { }
    }

    /// <summary>
    /// Exception mit einem Detailwert (meist eine ExDetail-Enum), nach dem die Aufrufer
    /// unterscheiden; wie EAPDetailException ist der DetailKey der Detailwert, gefolgt vom
    /// DetailKey einer inneren EAPException.
    /// </summary>
    [Serializable]
    public abstract class ExceptionMitDetail<T> : ExceptionBasis
    {
        private const string mSerKeyDetail = "Detail";

        private readonly T mDetail;

        protected ExceptionMitDetail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            mDetail = (T)info.GetValue(mSerKeyDetail, typeof(T));
        }

        protected ExceptionMitDetail(T pDetail, string pMeldung, Exception pInner)
            : base(pMeldung, pInner)
        {
            mDetail = pDetail;
        }

        public T Detail
        {
            get { return mDetail; }
        }

        public override string DetailKey
        {
            get
            {
                if (InnerException is EAPException lInnere)
                {
                    return mDetail.ToString() + "." + lInnere.DetailKey;
                }
                return mDetail.ToString();
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(mSerKeyDetail, mDetail, typeof(T));
            base.GetObjectData(info, context);
        }
    }
}
