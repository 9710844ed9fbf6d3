using System;

namespace Cytanex.EAP.Common.Exceptions
{
    /// <summary>
    /// This is a exception for raising business object exceptions.
    /// </summary>
    public abstract class EAPBcDetailException<TBcDetail> : EAPDetailException<TBcDetail>
    {
        /// <summary>
        /// Adds no members. The base constructor logs on construction, as in every EAPException.
        /// </summary>
        public EAPBcDetailException(TBcDetail pDetail, string pMessage)
            : base(pDetail, pMessage)
        {
        }

        public EAPBcDetailException(TBcDetail pDetail, string pMessage, Exception pInner)
            : base(pDetail, pMessage, pInner)
        {
        }
    }
}
