using System.Reflection;
using Cytanex.TimeSafe.FIBU.Common;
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

        #region Adapter

        /// <summary>
        /// Liefert eine Kopie des Adapters aus TSTabellen, deren Kommandos die Verbindung und die
        /// laufende Transaktion dieser Instanz verwenden.
        /// </summary>
        private System.Data.Common.DbDataAdapter LiefereAdapter(System.Data.Common.DbDataAdapter pAdapter)
        {
            return SetzeConnectionDesAdapters(pAdapter, mSqlVerbindung, ref mSqlTransaktion);
        }

        /// <summary>
        /// Adapter der Tabelle tAccPayments.
        /// </summary>
        public System.Data.Common.DbDataAdapter tAccPayments()
        {
            return LiefereAdapter(mTSTabellen.tAccPayments);
        }

        /// <summary>
        /// Adapter der Tabelle tContacts.
        /// </summary>
        public System.Data.Common.DbDataAdapter tContacts()
        {
            return LiefereAdapter(mTSTabellen.tContacts);
        }

        /// <summary>
        /// Adapter der Tabelle tCostUnit.
        /// </summary>
        public System.Data.Common.DbDataAdapter tCostUnit()
        {
            return LiefereAdapter(mTSTabellen.tCostUnit);
        }

        /// <summary>
        /// Adapter der Tabelle tEmployees.
        /// </summary>
        public System.Data.Common.DbDataAdapter tEmployees()
        {
            return LiefereAdapter(mTSTabellen.tEmployees);
        }

        /// <summary>
        /// Adapter der Tabelle tExpenseServices.
        /// </summary>
        public System.Data.Common.DbDataAdapter tExpenseServices()
        {
            return LiefereAdapter(mTSTabellen.tExpenseServices);
        }

        /// <summary>
        /// Adapter der Tabelle tFeeTasks.
        /// </summary>
        public System.Data.Common.DbDataAdapter tFeeTasks()
        {
            return LiefereAdapter(mTSTabellen.tFeeTasks);
        }

        /// <summary>
        /// Adapter der Tabelle tFees.
        /// </summary>
        public System.Data.Common.DbDataAdapter tFees()
        {
            return LiefereAdapter(mTSTabellen.tFees);
        }

        /// <summary>
        /// Adapter der Tabelle tInvCurFactors.
        /// </summary>
        public System.Data.Common.DbDataAdapter tInvCurFactors()
        {
            return LiefereAdapter(mTSTabellen.tInvCurFactors);
        }

        /// <summary>
        /// Adapter der Tabelle tInvoiceRptDefinition.
        /// </summary>
        public System.Data.Common.DbDataAdapter tInvoiceRptDefinition()
        {
            return LiefereAdapter(mTSTabellen.tInvoiceRptDefinition);
        }

        /// <summary>
        /// Adapter der Tabelle tInvoiceRptFile.
        /// </summary>
        public System.Data.Common.DbDataAdapter tInvoiceRptFile()
        {
            return LiefereAdapter(mTSTabellen.tInvoiceRptFile);
        }

        /// <summary>
        /// Adapter der Tabelle tInvoices.
        /// </summary>
        public System.Data.Common.DbDataAdapter tInvoices()
        {
            return LiefereAdapter(mTSTabellen.tInvoices);
        }

        /// <summary>
        /// Adapter der Tabelle tLumpSums.
        /// </summary>
        public System.Data.Common.DbDataAdapter tLumpSums()
        {
            return LiefereAdapter(mTSTabellen.tLumpSums);
        }

        /// <summary>
        /// Adapter der Tabelle tMasterAccounts.
        /// </summary>
        public System.Data.Common.DbDataAdapter tMasterAccounts()
        {
            return LiefereAdapter(mTSTabellen.tMasterAccounts);
        }

        /// <summary>
        /// Adapter der Tabelle tMasterCurrencies.
        /// </summary>
        public System.Data.Common.DbDataAdapter tMasterCurrencies()
        {
            return LiefereAdapter(mTSTabellen.tMasterCurrencies);
        }

        /// <summary>
        /// Adapter der Tabelle tMasterInvoiceState.
        /// </summary>
        public System.Data.Common.DbDataAdapter tMasterInvoiceState()
        {
            return LiefereAdapter(mTSTabellen.tMasterInvoiceState);
        }

        /// <summary>
        /// Adapter der Tabelle tMasterTaxKeys.
        /// </summary>
        public System.Data.Common.DbDataAdapter tMasterTaxKeys()
        {
            return LiefereAdapter(mTSTabellen.tMasterTaxKeys);
        }

        /// <summary>
        /// Adapter der Tabelle tMaterialServices.
        /// </summary>
        public System.Data.Common.DbDataAdapter tMaterialServices()
        {
            return LiefereAdapter(mTSTabellen.tMaterialServices);
        }

        /// <summary>
        /// Adapter der Tabelle tOrganizations.
        /// </summary>
        public System.Data.Common.DbDataAdapter tOrganizations()
        {
            return LiefereAdapter(mTSTabellen.tOrganizations);
        }

        /// <summary>
        /// Adapter der Tabelle tPayments.
        /// </summary>
        public System.Data.Common.DbDataAdapter tPayments()
        {
            return LiefereAdapter(mTSTabellen.tPayments);
        }

        /// <summary>
        /// Adapter der Tabelle tProjects.
        /// </summary>
        public System.Data.Common.DbDataAdapter tProjects()
        {
            return LiefereAdapter(mTSTabellen.tProjects);
        }

        /// <summary>
        /// Adapter der Tabelle tSettings.
        /// </summary>
        public System.Data.Common.DbDataAdapter tSettings()
        {
            return LiefereAdapter(mTSTabellen.tSettings);
        }

        /// <summary>
        /// Adapter der Tabelle tStructures.
        /// </summary>
        public System.Data.Common.DbDataAdapter tStructures()
        {
            return LiefereAdapter(mTSTabellen.tStructures);
        }

        /// <summary>
        /// Adapter der Tabelle tTimeServices.
        /// </summary>
        public System.Data.Common.DbDataAdapter tTimeServices()
        {
            return LiefereAdapter(mTSTabellen.tTimeServices);
        }

        #endregion

        #region ITransaktion Members

        public void Starten()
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
        public void Bestätigen()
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
        public void Verwerfen()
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
