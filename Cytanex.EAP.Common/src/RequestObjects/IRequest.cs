using System;
using System.Data;

namespace Cytanex.EAP.Common.RequestObjects
{
    /// <summary>
    /// Klasseninterface für einfachste Suchabfragen
    /// </summary>
    public interface IRequest : IRequestBasis
    {
        /// <summary>
        /// Implementations add their search criteria to the given command for that table.
        /// </summary>
        void SqlVorbereiten(IDbCommand pKommando, String pTabellenName);
    }
}
