/*
 * Narrows invoice queries by key. SqlKriterienErzeugen takes the SELECT, FROM and WHERE parts
 * built by the caller. For every table except a few read directly, it appends to FROM an inner
 * join on a derived table of distinct key values. That derived table selects from invoices joined
 * to their project, structure, contact and organization. It is filtered by the criteria from
 * SqlWhereBedingungenErzeugen plus a nonzero amount. pWHERE is never changed here.
 */
using System;
using Cytanex.EAP.Common.RequestObjects;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.EAP.Common.Exceptions;
using Cytanex.EAP.Common.Logging;
 
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte
{
    ///<summary>
    /// Die Klasse ist dafür verantwortlich, abhängig von den gesetzten
    /// Kriterien und der angefragten Tabelle die korrekte Abfrage zu erzeugen
    /// </summary>
    public class ReqFakturen:ReqFakturenZahlungenBasis
    {
        /// <summary>
        /// Instanziert ein neues <see cref="ReqFakturen"/>-Objekt
        /// </summary>
        public ReqFakturen():base("dtInvoiceDate", "tInvoices.dtInvoiceDate", "tInvoices.lDocumentNo")
        {
        }
        protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
        {
            string sqlKeys = "";
            // The structure join keeps only rows whose lStructureID equals lParentID, so each
            // project contributes only its self-parented structure rows.
            string sqlFrom =
                @" FROM         dbo.tInvoices INNER JOIN
                      dbo.tProjects ON dbo.tInvoices.lProjectID = tProjects.lProjectID INNER JOIN
                      dbo.tStructures ON (dbo.tProjects.lProjectID = tStructures.lProjectID) AND (tStructures.lStructureID = tStructures.lParentID) INNER JOIN
                      dbo.tContacts ON dbo.tProjects.lContactID = tContacts.lContactID INNER JOIN
                      dbo.tOrganizations ON dbo.tContacts.lOrganizationID = dbo.tOrganizations.lOrganizationID";
           
            string sqlKeyName = BestimmeSchlüsselfeld(pTabellenName);
            string sqlWhere = SqlWhereBedingungenErzeugen();
            //Sicherstellen, dass keine Rechnungen mit Wert 0 zurückgeliefert werden:
            WhereKriteriumHinzufügen(ref sqlWhere, String.Format( " {0} <> 0", Tabellen.tInvoices.t_decAmount));
            // These tables leave pSELECT and pFROM untouched and are not filtered by the invoice
            // criteria. tMasterTaxKeys is not among them, so it takes the default path.
            switch (pTabellenName)
            {
                //Direkt auf den aktuellen Datensatzinhalt zugreifende Abfragen
                case Tabellen.tMasterCurrencies.Name:
                case Tabellen.tMasterAccounts.Name:
                case Tabellen.tCostUnit.Name:
                case Tabellen.tInvoiceRptDefinition.Name:
                case Tabellen.tInvoiceRptFile.Name:
                    break;
                default:
                    sqlKeys = string.Format("SELECT distinct {0} as ____Key", sqlKeyName);

                    // The derived table already yields each key once, so the outer DISTINCT is
                    // dropped. Replace is case-sensitive and removes only the uppercase spelling.
                    pSELECT = pSELECT.Replace("DISTINCT", "");

                    pFROM = pFROM + string.Format( " INNER JOIN ({0} {1} {2}) as ___Keys  ON {3} = ___Keys.____Key", 
                                                   sqlKeys, sqlFrom, sqlWhere, sqlKeyName);
                    break;
            }
        }

     
    }
}
