using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;

using Cytanex.EAP.Common.Logging;
using Cytanex.EAP.Common.Exceptions;
using Cytanex.EAP.Common.Interfaces;
using Cytanex.EAP.Common.DataSets;
using Cytanex.EAP.Common.RequestObjects;

namespace Cytanex.EAP.DomainLayer
{
    /// <summary>
    /// Basisklasse für alle Business-Component Klassen
    /// </summary>
    public abstract class BcBasis
    {
        #region VARIABLEN

        private struct AdapterTabelleVerbindung
        {
            private string mDataTable;
            private DbDataAdapter mAdapter;

            public string DataTable { get { return mDataTable; } }
            public DbDataAdapter Adapter { get { return mAdapter; } }

            public AdapterTabelleVerbindung(string pDataTable, DbDataAdapter pAdapter)
            {
                if (pDataTable == null) { throw new ArgumentNullException("pDataTable", "DataTable muss angegeben werden!"); }
                if (pAdapter == null) { throw new ArgumentNullException("pAdapter", "Adapter muss angegeben werden!"); }
                
                mDataTable = pDataTable;
                mAdapter = pAdapter;
            }
        }

        private Dictionary<string, AdapterTabelleVerbindung> mAdapterTabelleVerbindungen = new Dictionary<string, AdapterTabelleVerbindung>();
        protected ITransaktion mTransaktion = new PseudoTransaktion();
        private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
        #region PROTECTED METHODEN

        /// <summary>
        /// Business-Prüfungen auf DataSet aufsetzen
        /// </summary>
        /// <param name="pDataSet">Zu prüfendes DataSet</param>
        public abstract void PrüfeRegeln(DataSet pDataSet);

        /// <summary>
        /// Erstellt eine Verbindung zwischen einer bestimmten Tabelle 
        /// und einem bestimmten Adapter
        /// </summary>
        /// <param name="pTabellenName">Name der Datentabelle</param>
        /// <param name="pAdapter">Adapter</param>
        protected void VerbindeAdapterMitTabelle(string pTabellenName, DbDataAdapter pAdapter)
        {
            AdapterTabelleVerbindung v = new AdapterTabelleVerbindung(pTabellenName, pAdapter);
            string tn = v.DataTable;
            if (mAdapterTabelleVerbindungen.ContainsKey(tn)) { mAdapterTabelleVerbindungen.Remove(tn); }

            mAdapterTabelleVerbindungen.Add(tn, v);
        }

        /// <summary>
        /// Löscht die Verbindung zwischen Tabellen- bzw. Adaptername 
        /// </summary>
        protected void AdapterTabelleVerbindungenLöschen()
        {
            mAdapterTabelleVerbindungen.Clear();
        }

        /// <summary>
        /// Erstellt eine Verbindung zwischen einer bestimmten Tabelle 
        /// und einem bestimmten Adapter
        /// </summary>
        /// <param name="pTabelle">Datentabelle</param>
        /// <param name="pAdapter">Adapter</param>
        protected void VerbindeAdapterMitTabelle(DataTable pTabelle, DbDataAdapter pAdapter)
        {
            VerbindeAdapterMitTabelle(pTabelle.TableName, pAdapter);
        }

        /// <summary>
        /// Erstellt eine Verbindung zwischen einer bestimmten Tabelle 
        /// und einem bestimmten Adapter
        /// </summary>
        /// <param name="pDataset">DataSet</param>
        /// <param name="pTabellenName">Name der Datentabelle</param>
        /// <param name="pAdapter">Adapter</param>
        /// <remarks>
        /// Die Verbindung wird nur erstellt wenn die Tabelle im DataSet existiert
        /// </remarks>
        protected void VerbindeAdapterMitTabelle(DataSet pDataset, string pTabellenName, DbDataAdapter pAdapter)
        {
            if (pDataset.Tables.Contains(pTabellenName))
            {
                VerbindeAdapterMitTabelle(pTabellenName, pAdapter);
            }
        }

        /// <summary>
        /// Selektiert Daten aller Tabellen eines beliebichen DataSets.
        /// </summary>
        /// <param name="pRequest">Request</param>
        /// <param name="pDataSet">Datenset</param>
        protected virtual void SelectAlleTabellen(IRequest pRequest, DataSet pDataSet)
        {
            bool strict = pDataSet.EnforceConstraints;
            try
            {
                pDataSet.EnforceConstraints = false;

                mTransaktion.Starten();
                foreach (AdapterTabelleVerbindung v in mAdapterTabelleVerbindungen.Values)
                {
                    if (pDataSet.Tables.Contains(v.DataTable))
                    {
                        DbDataAdapter a = v.Adapter;
                        if (pRequest != null)
                        {
                            pRequest.SqlVorbereiten(a.SelectCommand, v.DataTable);
                        }
                        a.Fill(pDataSet.Tables[v.DataTable]);
                    }
                }
                mTransaktion.Bestätigen();
                if (strict) { DataSetHelper.ErzeugeStrengeBeziehungen(pDataSet); }
            }
            catch (DbException e)
            {
                mTransaktion.Verwerfen();
                throw new EAPDataAccessException(e);
            }
        }

        /// <summary>
        /// Übergebene DataSet im Datenbank aktualisieren
        /// </summary>
        /// <remarks>
        /// Vorhandene DeleteCommand, InsertCommand und UpdateCommand werden ausgeführt
        /// </remarks>
        /// <param name="pDataSet">DataSet welches im ArbeitsSpeicher in DataTables aktualisiert wurde</param>
        protected virtual void UpdateAlleTabellen(DataSet pDataSet)
        {
            // Regeln prüfen
            PrüfeRegeln(pDataSet);
            if (mAdapterTabelleVerbindungen == null)
                return;
            
            bool strict = pDataSet.EnforceConstraints;
            try
            {
                pDataSet.EnforceConstraints = false;

                mTransaktion.Starten();
                
                // zuerst die Delete Kommandos ausführen wegen evtl. Unique-Key-Problemen
                foreach (KeyValuePair<string, AdapterTabelleVerbindung> kvPaar in mAdapterTabelleVerbindungen)
                {
                    DeleteRekursiv(pDataSet.Tables[kvPaar.Value.DataTable]);
                }

                // dann die restlichen Kommandos ausführen
                foreach (KeyValuePair<string, AdapterTabelleVerbindung> kvPaar in mAdapterTabelleVerbindungen)
                {
                    UpdateRekursiv(pDataSet.Tables[kvPaar.Value.DataTable]);
                }

                mTransaktion.Bestätigen();
                if (strict) { DataSetHelper.ErzeugeStrengeBeziehungen(pDataSet); }
            }
            catch (Exception)
            {
                mTransaktion.Verwerfen();
                throw;
            }
        }

        /// <summary>
        /// Ersetzt alle leeren Strings in allen Tabellen eines DataSets mit DBNull.Value
        /// </summary>
        /// <param name="pDataSet">DataSet</param>
        protected virtual void ErsetzeLeereStringsDurchDBNull(DataSet pDataSet)
        {
            foreach (DataTable dt in pDataSet.Tables)
            {
                ErsetzeLeereStringsDurchDBNull(dt);
            }
        }

        /// <summary>
        /// Ersetzt alle leeren Strings in allen Zeilen einer Tabellen mit DBNull.Value
        /// </summary>
        /// <param name="pTabelle">Tabelle</param>
        protected virtual void ErsetzeLeereStringsDurchDBNull(DataTable pTabelle)
        {
            foreach (DataRow r in pTabelle.Rows)
            {
                foreach (DataColumn c in pTabelle.Columns)
                {
                    if ("".Equals(r[c]))
                    {
                        r[c] = DBNull.Value;
                    }
                }
            }
        }

        #endregion

        #region PRIVATE METHODEN
        /// <summary>
        /// Rekursiver Update bei einem DataTable
        /// </summary>
        /// <param name="pTable">DataTable für Update</param>
        /// <remarks>In Fehlerfalle wird die EAPException weiter gereicht mit der kompletten Exception Hierarchie.
        /// Mit Annotationen wurde auf dem Exception DataSetUpdateFailed gesetzt.</remarks>
        private void UpdateRekursiv(DataTable pTable)
        {
            if (pTable == null) { return; } // DataTable bzw. Adapter existiert nicht

            foreach (DataRelation rel in pTable.ParentRelations)
            {
                UpdateRekursiv(rel.ParentTable);
            }

            DataRow[] rows = pTable.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
            if (rows.GetLength(0) > 0)
            {
                try
                {
                    if (mAdapterTabelleVerbindungen.ContainsKey(pTable.TableName))
                    {
                        DbDataAdapter a = mAdapterTabelleVerbindungen[pTable.TableName].Adapter;
                        a.Update(rows);
                    }
                }

                catch (Exception ex)
                {
                    string strMessage = string.Format("Rekursiver DataSet Update fehlgeschlagen bei Tabelle '{0}'", pTable.TableName);
                    EAPException eapEx = new EAPException(strMessage, ex);

                    foreach (DataRow row in rows)
                    {
                        row.RowError = eapEx.Meldung; // Exception Message
                    }

                    throw eapEx;
                }

            }
        }

        /// <summary>
        /// Rekursiver DataTable Delete
        /// </summary>
        /// <param name="pTable">DataTable für Delete</param>
        private void DeleteRekursiv(DataTable pTable)
        {
            if (pTable == null) { return; } // DataTable bzw. Adapter existiert nicht
            foreach (DataRelation rel in pTable.ChildRelations)
            {
                DeleteRekursiv(rel.ChildTable);
            }

            DataRow[] rows = pTable.Select("", "", DataViewRowState.Deleted);
            if (rows.GetLength(0) > 0)
            {
                try
                {
                    if (mAdapterTabelleVerbindungen.ContainsKey(pTable.TableName))
                    {
                        DbDataAdapter a = mAdapterTabelleVerbindungen[pTable.TableName].Adapter;
                        a.Update(rows);
                    }
                }
                catch (Exception)
                {
                    throw;
                }

            }
        }

        #endregion

        #region PSEUDO TRANSAKTION
        /// <summary>
        /// Klasse um Transaktionen zu simulieren indem nichts gemacht wird.
        /// <seealso cref="Cytanex.EAP.Common.Interfaces.ITransaktion"/>
        /// </summary>
        /// <remarks>
        /// Wird bei der Arbeit mit den BC <b>ohne Transaktion</b> benötigt.
        /// </remarks>
        protected class PseudoTransaktion : ITransaktion
        {
            #region ITransaktion-Member
            public void Starten() { }
            public void Bestätigen() { }
            public void Verwerfen() { }
            #endregion
        }
        #endregion
    }
}
