using System;

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte
{
    /// <summary>
    /// Request Objekt für Bearbeiten und Lesen von Zahlungen
    /// </summary>
    public class ReqZahlungen : ReqFakturenZahlungenBasis
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse ReqZahlungen
        /// </summary>
        public ReqZahlungen()
            : base("dtDate", "tPayments.dtDate", "tPayments.lDocumentNo")
        {
        }

        #region RequestBasis Overrides
        /// <summary>
        /// Funktion zum Erzeugen des SQL Abfrage Strings (inkl. Sortierung)
        /// </summary>
        /// <param name="pTabellenName">Der Namen der Datenbanktabelle</param>
        /// <param name="pSELECT">Der SQL SELECT Anteil</param>
        /// <param name="pFROM">Der SQL FROM Anteil</param>
        /// <param name="pWHERE">Der SQL WHERE Anteil</param>
        protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
        {
            // Stays empty for the lookup tables, which are then left without a key join.
            string pSelectTmp = "";
            // The structure join keeps only rows whose lStructureID equals lParentID, so each
            // project matches only such a structure row.
            string pFromTmp = " FROM         dbo.tPayments INNER JOIN dbo.tInvoices ON dbo.tPayments.lInvoiceID = tInvoices.lInvoiceID INNER JOIN dbo.tProjects ON dbo.tInvoices.lProjectID = tProjects.lProjectID INNER JOIN dbo.tStructures ON (dbo.tProjects.lProjectID = tStructures.lProjectID) AND (tStructures.lStructureID = tStructures.lParentID) INNER JOIN dbo.tContacts ON dbo.tProjects.lContactID = tContacts.lContactID INNER JOIN dbo.tOrganizations ON dbo.tContacts.lOrganizationID = dbo.tOrganizations.lOrganizationID";
            // Resolved before the switch, so an unknown table name throws before any SQL is
            // changed.
            string pSchlüssel = BestimmeSchlüsselfeld(pTabellenName);
            // Taken as a copy of the shared filter clause so the payment-only amount condition
            // stays inside the subquery.
            string pWhereTmp = SqlWhereBedingungenErzeugen();
            // nur solche Zahlungen anzeigen, deren Beträge ungleich 0 sind
            WhereKriteriumHinzufügen(ref pWhereTmp, string.Format(" {0} <> 0", "tPayments.decAmount"));
            switch(pTabellenName)
            {
                case "tMasterCurrencies":
                case "tMasterAccounts":
                case "tCostUnit":
                case "tInvoiceRptDefinition":
                case "tInvoiceRptFile":
                    // keine Joins für die Abfrage auf die Währungen definiert
                    break;
                default:
                    // DISTINCT makes the subquery return each key once, so the join does not
                    // duplicate rows of the outer query.
                    pSelectTmp = string.Format("SELECT distinct {0} as ____Key", pSchlüssel);
                    // Removes an outer DISTINCT because the key join already yields unique keys;
                    // the match is case-sensitive, so a lowercase distinct stays.
                    pSELECT = pSELECT.Replace("DISTINCT", "");
                    // Appends a join against the filtered key set, so the outer query for any
                    // listed table returns only rows related to matching payments.
                    pFROM = pFROM + string.Format(" INNER JOIN ({0} {1} {2}) as ___Keys  ON {3} = ___Keys.____Key", pSelectTmp, pFromTmp, pWhereTmp, pSchlüssel);
                    break;
            }
        }
        #endregion
    }
}
