/*
 * Selects the service, fee and payment rows that belong to a given set of invoices.
 * SqlKriterienErzeugen maps the requested table to its key column and builds an IN condition from
 * FakturaIDs. It then appends to the caller's FROM an inner join on a derived table of distinct
 * keys, drawn from invoices joined to all service tables under that condition. Three master tables
 * pass through unchanged, and any other unlisted table raises EAPException. pWHERE is never
 * changed.
 */
using System;
using System.Collections.Generic;
using Cytanex.EAP.Common.RequestObjects;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.EAP.Common.Exceptions;
using System.Text;
using Cytanex.EAP.Common.Logging;
 
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte
{
    ///<summary>
    /// Die Klasse ist dafür verantwortlich, abhängig von den gesetzten
    /// Kriterien und der angefragten Tabelle die korrekte Abfrage zu erzeugen
    /// </summary>
    public class ReqLeistungen:RequestBasis
    {
        /// <summary>
        /// The setter stores the given list itself, not a copy, so later changes the caller makes
        /// to it still affect queries built afterwards.
        /// </summary>
        private List<int> mFakturaIDs;

            /// <summary>
            /// Instanziert ein neues <see cref="ReqLeistungen"/>-Objekt
            /// </summary>
        public ReqLeistungen()
        {
            mFakturaIDs = new List<int>();
        }

        public List<int> FakturaIDs
        {
            get
            {
                return mFakturaIDs;
            }
            set
            {
                mFakturaIDs = value;
            }
        }

        protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
        {
            string sqlKeys = "";
            // Left outer joins keep every invoice even when a service table has no rows for it.
            // The nested fee join brings in only fees that have a matching fee task. Account
            // payments match when either lInvoiceID or lAccPaymInvID points to the invoice.
            string sqlFrom =
           @" FROM         dbo.tInvoices LEFT OUTER JOIN 
                              dbo.tInvCurFactors ON dbo.tInvoices.lInvoiceID = tInvCurFactors.lInvoiceID LEFT OUTER JOIN 
                              dbo.tTimeServices ON dbo.tInvoices.lInvoiceID = tTimeServices.lInvoiceID LEFT OUTER JOIN
                              dbo.tExpenseServices ON dbo.tInvoices.lInvoiceID = tExpenseServices.lInvoiceID LEFT OUTER JOIN 
                              dbo.tMaterialServices ON dbo.tInvoices.lInvoiceID = tMaterialServices.lInvoiceID LEFT OUTER JOIN
                              dbo.tLumpSums ON dbo.tInvoices.lInvoiceID = tLumpSums.lInvoiceID LEFT OUTER JOIN 
                              dbo.tFees INNER JOIN
                              dbo.tFeeTasks ON dbo.tFees.lFeeTaskID = tFeeTasks.lFeeTaskID ON dbo.tInvoices.lInvoiceID = tFees.lInvoiceID LEFT OUTER JOIN 
                              dbo.tAccPayments ON (dbo.tInvoices.lInvoiceID = tAccPayments.lInvoiceID) OR (dbo.tInvoices.lInvoiceID = tAccPayments.lAccPaymInvID)";
           

            string sqlKeyName ;
            switch (pTabellenName)
            {
                case Tabellen.tInvoices.Name:
                    {
                        sqlKeyName = "tInvoices.lInvoiceID";
                    }
                    break;
                case Tabellen.tInvCurFactors.Name:
                    {
                        sqlKeyName = "tInvCurFactors.lInvCurFactorID";
                    }
                    break;
                case Tabellen.tTimeServices.Name:
                    {
                        sqlKeyName = "tTimeServices.lTimeServiceID";
                    }
                    break;
                case Tabellen.tExpenseServices.Name:
                    {
                        sqlKeyName = "tExpenseServices.lExpenseServiceID";
                    }
                    break;
                case Tabellen.tMaterialServices.Name:
                    {
                        sqlKeyName = "tMaterialServices.lMaterialServiceID";
                    }
                    break;
                case Tabellen.tLumpSums.Name:
                    {
                        sqlKeyName = "tLumpSums.lLumpSumID";
                    }
                    break;
                case Tabellen.tFees.Name:
                    {
                        sqlKeyName = "tFees.lFeeID";
                    }
                    break;
                case Tabellen.tFeeTasks.Name:
                    {
                        sqlKeyName = "tFeeTasks.lFeeTaskID";
                    }
                    break;
                case Tabellen.tAccPayments.Name:
                    {
                        sqlKeyName = "tAccPayments.lAccPaymentID";
                    }
              
                    break;
                // Master tables need no key; the empty value is never used because the second
                // switch skips these tables.
                case Tabellen.tMasterCurrencies.Name:
                case Tabellen.tMasterTaxKeys.Name:
                case Tabellen.tMasterAccounts.Name:
                {
                    sqlKeyName = string.Empty;
                }
                    break;


                // Unlisted tables fail here, before any SQL fragment has been changed.
                default:
                {
                    throw new EAPException(string.Format("SqlKriterienErzeugen soll eine Tabelle {0} erzeugen, die nicht definiert wurde", pTabellenName));
                }
            }
 
            string sqlWhere = string.Empty;
            if (mFakturaIDs.Count > 0)
            {
                var awhere = new StringBuilder();
                awhere.AppendFormat(" WHERE {0} IN (", "tInvoices.lInvoiceID");
                foreach (int fakturaId in mFakturaIDs)
                {
                    awhere.Append(fakturaId.ToString());
                    awhere.Append(", ");
                }
                sqlWhere = awhere.ToString();
                // Trims the leading space and the trailing comma and space, then closes the list.
                // For IDs 5 and 7 the builder holds " WHERE tInvoices.lInvoiceID IN (5, 7, " and
                // the result is "WHERE tInvoices.lInvoiceID IN (5, 7)". The format below adds the
                // space back.
                sqlWhere = sqlWhere.Substring(1, sqlWhere.Length - 3) + ")";
            }
            else
            {
                // With no invoice IDs the condition is always false, so the join yields no rows
                // instead of rows for every invoice.
                sqlWhere = " WHERE 0=1";
            }

 
            switch (pTabellenName)
            {
                //Direkt auf den aktuellen Datensatzinhalt zugreifende Abfragen
                case Tabellen.tMasterCurrencies.Name:
                case Tabellen.tMasterTaxKeys.Name:
                case Tabellen.tMasterAccounts.Name:
                    break;
                default:
                    sqlKeys = string.Format("SELECT distinct {0} as ____Key", sqlKeyName);
                    // Each key appears once in the derived table, so the outer DISTINCT is
                    // removed; only the uppercase spelling is matched.
                    pSELECT = pSELECT.Replace("DISTINCT", "");

                    // For tFees this appends " INNER JOIN (SELECT distinct tFees.lFeeID as ____Key
                    // FROM ... WHERE ...) as ___Keys ON tFees.lFeeID = ___Keys.____Key". The outer
                    // query therefore keeps only fee rows whose key occurs in the derived table.
                    pFROM = pFROM + string.Format(" INNER JOIN ({0} {1} {2}) as ___Keys  ON {3} = ___Keys.____Key",
                                                   sqlKeys, sqlFrom, sqlWhere, sqlKeyName);
                    break;
            }
        }

    }
}
