/*
 * Wraps a database exception in an EAP exception whose detail is
 * DataAccessDetail.SieheFehlermeldungsText and whose message is built from the inner exception's
 * type name and text. Like every EAPException constructor, building one also logs it at Error
 * level.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using Cytanex.EAP.Common.Logging;

namespace Cytanex.EAP.Common.Exceptions
{
    /// <summary>
    /// DataAccess allgemeine Fehlermeldung
    /// </summary>
    public class EAPDataAccessException : EAPDetailException<DataAccessDetail>
    {

        /// <summary>
        /// Konstruktor zum Werfen von DataAccess Exceptions mit Originalfehlermeldung
        /// </summary>
        /// <param name="pMessage">Hier kann noch eine Schnellmeldung weitergegeben werden</param>
        public EAPDataAccessException(string pMessage, DbException pInner)
            : base(DataAccessDetail.SieheFehlermeldungsText, MeldungExceptionErzeugen(pInner), pInner)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with an empty quick message, so the stored
        /// message still comes from pInner.
        /// </summary>
        public EAPDataAccessException(DbException pInner)
            : this(string.Empty, pInner)
        {
        }

        protected static string MeldungExceptionErzeugen(SqlException pException)
        {
            // Index 3 is the line break, so the type name ends the first line and the error number
            // and text follow on the second, e.g. "Folgende SqlException ist aufgetreten:" then
            // "547: ...".
            return string.Format("Folgende {0} ist aufgetreten:{3}{1}: {2}",
                pException.GetType().Name,
                pException.Number.ToString(),
                pException.Message,
                Environment.NewLine);
        }

        protected static string MeldungExceptionErzeugen(DbException pException)
        {
            // Same layout as the SqlException variant, but without an error number, since
            // DbException has no Number property.
            return string.Format("Folgende {0} ist aufgetreten:{2}{1}",
                pException.GetType().Name,
                pException.Message,
                Environment.NewLine);
        }
    }
}
