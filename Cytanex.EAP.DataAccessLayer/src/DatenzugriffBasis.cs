/*
 * Binds the select, insert, update and delete commands of a data adapter to one connection and
 * transaction, and opens connections to start read-committed transactions. The transaction
 * returned by ErzeugeNeueTransaktion can be passed with its connection to
 * SetzeConnectionDesAdapters, which returns a clone of the bound adapter.
 */
using System;
using System.Data.Common;
using Cytanex.EAP.Common.Logging;
using Cytanex.EAP.Common.Exceptions;

namespace Cytanex.EAP.DataAccessLayer
{
	/// <summary>
	/// Grundklasse für Datenaccesslayer.
	/// </summary>
    public abstract class DatenzugriffBasis
    {
        #region Felder

        // Ereugung eines Loggers.
        private static readonly ILogger mLogger = LogFactory.Neu(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region "Methoden"


        protected DbDataAdapter SetzeConnectionDesAdapters(DbDataAdapter pAdapter, DbConnection pConnection, ref DbTransaction pTransaktion)
        {
            // Holds the adapter's type name at first, then the select command text if one exists,
            // so later log entries name the query.
            String _AktName;
            try
            {
                _AktName = pAdapter.GetType().ToString();
                // A missing command is only logged at Info level, so an adapter with just a select
                // command is still usable.
                if (SetzeConnectionUndTransaktion(pAdapter.SelectCommand, pConnection, pTransaktion))
                    _AktName = pAdapter.SelectCommand.CommandText;
                else
                    mLogger.Log(Level.Info, "{0} nicht definiert bei {1}", "Select Kommando", _AktName);
                if (!SetzeConnectionUndTransaktion(pAdapter.InsertCommand, pConnection, pTransaktion))
                    mLogger.Log(Level.Info, "{0} nicht definiert bei {1}", "Insert Kommando", _AktName);
                if (!SetzeConnectionUndTransaktion(pAdapter.UpdateCommand, pConnection, pTransaktion))
                    mLogger.Log(Level.Info, "{0} nicht definiert bei {1}", "Update Kommando", _AktName);
                if (!SetzeConnectionUndTransaktion(pAdapter.DeleteCommand, pConnection, pTransaktion))
                    mLogger.Log(Level.Info, "{0} nicht definiert bei {1}", "Delete Kommando", _AktName);
                // The caller gets the clone, not the adapter passed in.
                pAdapter = (DbDataAdapter)((ICloneable)pAdapter).Clone();
                return pAdapter;
            }
            catch (DbException ex)
            {
                // Only DbException is wrapped; any other exception passes up unchanged.
                throw new EAPDataAccessException(ex);
            }

        }

        protected bool SetzeConnectionUndTransaktion(DbCommand pCommand, DbConnection pConnection, DbTransaction pTransaktion)
        {
            // A null command means the adapter lacks that operation, and returning false lets the
            // caller log it instead of failing.
            if (pCommand == null)
            {
                return false;
            }
            pCommand.Connection = pConnection;
            pCommand.Transaction = pTransaktion;
            return true;
        }

        protected DbTransaction ErzeugeNeueTransaktion(DbConnection pConnection)
        {
            // A connection that is not closed is used as it is; BeginTransaction needs an open
            // connection.
            if (pConnection.State == System.Data.ConnectionState.Closed)
            {
                pConnection.Open();
            }
            return pConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
        }

        #endregion


    }
}
