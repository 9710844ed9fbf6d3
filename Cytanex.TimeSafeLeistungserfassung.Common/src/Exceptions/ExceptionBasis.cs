/*
 * Adds an abstract Titel to the detail-carrying base, so every exception family supplies a caption
 * alongside its message.
 */
using Cytanex4.Common.Exceptions;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public abstract class ExceptionBasis<T> : ExceptionMitDetail<T>, IExceptionBasis
    {
        public ExceptionBasis(T pDetail, String pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        { }

        public abstract string Titel { get; }
    }
}
