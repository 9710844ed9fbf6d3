using System.Reflection;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DalSchnittstellen;
using Cytanex.EAP.Common.Interfaces;
using Cytanex.EAP.Common.RequestObjects;

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    /// <summary>
    /// Datenzugriff auf den Server des TimeSafe FIBU-Moduls.
    /// </summary>
    /// <remarks>
    /// Diese Klasse implementiert das Facade-Pattern und bietet Methoden an,
    /// um auf den Server des TimeSafe FIBU-Moduls zuzugreifen.
    /// </remarks>
    public class FacDatenzugriff : EAP.DataAccessLayer.DatenzugriffBasis, ITransaktion
    {
        #region Private Members

        private static readonly EAP.Common.Logging.ILogger mLogger =
            EAP.Common.Logging.LogFactory.Neu(MethodInfo.GetCurrentMethod().DeclaringType);
        
        #endregion

        #region Private Instance Fields

        private System.Data.Common.DbConnection mSqlVerbindung;
        private System.Data.Common.DbTransaction mSqlTransaktion;
        private static TSTabellen mTSTabellen = new TSTabellen();
        
        #endregion
        
        #region Construction and Destruction

        /// <summary>
        /// Every access creates a separate instance with its own connection and no transaction.
        /// </summary>
        public static FacDatenzugriff Neu
        {
            get
            {
                return new FacDatenzugriff();
            }
        }

        /// <summary>
        /// Instanziert ein neues <see cref="FacDatenzugriff"/>-Objekt.
        /// </summary>
        public static FacDatenzugriff NeuMitTransaktionen
        {
            // Returns an instance whose transaction is already started, so queries run inside it
            // until Bestätigen or Verwerfen is called.
            get
            {
                FacDatenzugriff me = new FacDatenzugriff();
                ((ITransaktion)me).Starten();
                return me;
            }
        }

        /// <summary>
        /// The connection is only created here, not opened. The connection string comes from the
        /// global settings.
        /// </summary>
        private FacDatenzugriff()
        {
            mLogger.Log(EAP.Common.Logging.Level.Debug, "Facade Datenzugriff wird instanziert!");
            string strVerbindungsstring = GlobaleDaten.Einstellungen.
                _Datenbankverbindung;
            mSqlVerbindung = new System.Data.SqlClient.SqlConnection(strVerbindungsstring);
            mLogger.Log(EAP.Common.Logging.Level.Debug, "Facade Datenzugriff komplett instanziert!");
        }
        #endregion

        #region ITransaktion Members

        void ITransaktion.Starten()
        {
            try
            {
                // A second call keeps the running transaction instead of starting a new one.
                if (mSqlTransaktion == null)
                {
                    mSqlTransaktion = ErzeugeNeueTransaktion(mSqlVerbindung);
                }
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only DbException is wrapped in EAPDataAccessException. Other exceptions pass
                // through unchanged.
                throw new EAP.Common.Exceptions.EAPDataAccessException(ex);
            }
        }

        /// <summary>
        /// Commits, then closes and disposes the connection. After this call the instance has no
        /// connection left.
        /// </summary>
        void ITransaktion.Bestätigen()
        {
            try
            {
                if (mSqlTransaktion != null)
                {
                    mSqlTransaktion.Commit();
                    mSqlTransaktion.Dispose();
                }
                mSqlVerbindung.Close();
                mSqlVerbindung.Dispose();
            }
            catch (System.Data.Common.DbException ex)
            {
                throw new EAP.Common.Exceptions.EAPDataAccessException(ex);
            }
            finally
            {
                // Both fields are cleared even if the commit throws, so the instance cannot be
                // used again in either case.
                mSqlTransaktion = null;
                mSqlVerbindung = null;
            }
        }

        /// <summary>
        /// Rolls back and closes the connection. The connection object is kept, and only the
        /// transaction reference is cleared.
        /// </summary>
        void ITransaktion.Verwerfen()
        {
            try
            {
                if (mSqlTransaktion != null)
                {
                    mSqlTransaktion.Rollback();
                }
                if (mSqlVerbindung != null)
                {
                    mSqlVerbindung.Close();
                }
            }
            catch (System.Data.Common.DbException ex)
            {
                throw new EAP.Common.Exceptions.EAPDataAccessException(ex);
            }
            finally
            {
                mSqlTransaktion = null;
            }
        }

        #endregion
    }
}
