using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    /// <summary>
    /// Component For table definitions.
    /// </summary>
    public partial class TSTabellen : System.ComponentModel.Component
    {
        /// <summary>
        /// Initializes the component part 4.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            this.tContacts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tContacts", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lContactID", "lContactID"),
                        new System.Data.Common.DataColumnMapping("lOrganizationID", "lOrganizationID"),
                        new System.Data.Common.DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
                        new System.Data.Common.DataColumnMapping("strSalutation", "strSalutation"),
                        new System.Data.Common.DataColumnMapping("strLastName", "strLastName"),
                        new System.Data.Common.DataColumnMapping("strFirstName", "strFirstName"),
                        new System.Data.Common.DataColumnMapping("strAddress1", "strAddress1"),
                        new System.Data.Common.DataColumnMapping("strAddress2", "strAddress2"),
                        new System.Data.Common.DataColumnMapping("strZipCode", "strZipCode"),
                        new System.Data.Common.DataColumnMapping("strResidence", "strResidence"),
                        new System.Data.Common.DataColumnMapping("strNation", "strNation"),
                        new System.Data.Common.DataColumnMapping("strPhone", "strPhone"),
                        new System.Data.Common.DataColumnMapping("strPhoneDirect", "strPhoneDirect"),
                        new System.Data.Common.DataColumnMapping("strPhonePrivate", "strPhonePrivate"),
                        new System.Data.Common.DataColumnMapping("strPhoneMobile", "strPhoneMobile"),
                        new System.Data.Common.DataColumnMapping("strFax", "strFax"),
                        new System.Data.Common.DataColumnMapping("strEMailOffice", "strEMailOffice"),
                        new System.Data.Common.DataColumnMapping("strEMailPrivate", "strEMailPrivate"),
                        new System.Data.Common.DataColumnMapping("strWebPageURL", "strWebPageURL"),
                        new System.Data.Common.DataColumnMapping("strDepartment", "strDepartment"),
                        new System.Data.Common.DataColumnMapping("strCapacity", "strCapacity"),
                        new System.Data.Common.DataColumnMapping("strRemarks", "strRemarks"),
                        new System.Data.Common.DataColumnMapping("strFreeDef1", "strFreeDef1"),
                        new System.Data.Common.DataColumnMapping("strFreeDef2", "strFreeDef2"),
                        new System.Data.Common.DataColumnMapping("strFreeDef3", "strFreeDef3"),
                        new System.Data.Common.DataColumnMapping("strFreeDef4", "strFreeDef4"),
                        new System.Data.Common.DataColumnMapping("dtFreeDef1", "dtFreeDef1"),
                        new System.Data.Common.DataColumnMapping("dtFreeDef2", "dtFreeDef2"),
                        new System.Data.Common.DataColumnMapping("dtFreeDef3", "dtFreeDef3"),
                        new System.Data.Common.DataColumnMapping("dtFreeDef4", "dtFreeDef4"),
                        new System.Data.Common.DataColumnMapping("bFreeDef1", "bFreeDef1"),
                        new System.Data.Common.DataColumnMapping("bFreeDef2", "bFreeDef2"),
                        new System.Data.Common.DataColumnMapping("bFreeDef3", "bFreeDef3"),
                        new System.Data.Common.DataColumnMapping("bFreeDef4", "bFreeDef4"),
                        new System.Data.Common.DataColumnMapping("bNoTax", "bNoTax"),
                        new System.Data.Common.DataColumnMapping("lPAccNo", "lPAccNo"),
                        new System.Data.Common.DataColumnMapping("strAddrNo", "strAddrNo"),
                        new System.Data.Common.DataColumnMapping("strImportID", "strImportID")})});
            this.tContacts.UpdateCommand = this.sqlUpdateCommand6;
            // 
            // sqlSelectCommand7
            // 
            this.sqlSelectCommand7.CommandText = "SELECT     tStructures.*\r\nFROM         tStructures";
            this.sqlSelectCommand7.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand7
            // 
            this.sqlInsertCommand7.CommandText = resources.GetString("sqlInsertCommand7.CommandText");
            this.sqlInsertCommand7.Connection = this.sqlConnection1;
            this.sqlInsertCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lStructureID", System.Data.SqlDbType.Int, 0, "lStructureID"),
                        new System.Data.SqlClient.SqlParameter("@lParentID", System.Data.SqlDbType.Int, 0, "lParentID"),
                        new System.Data.SqlClient.SqlParameter("@lProjectID", System.Data.SqlDbType.Int, 0, "lProjectID"),
                        new System.Data.SqlClient.SqlParameter("@lActivityID", System.Data.SqlDbType.Int, 0, "lActivityID"),
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
                        new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive"),
                        new System.Data.SqlClient.SqlParameter("@lSortIndex", System.Data.SqlDbType.Int, 0, "lSortIndex"),
                        new System.Data.SqlClient.SqlParameter("@decBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetInc", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@decBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetExp", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlUpdateCommand7
            // 
            this.sqlUpdateCommand7.CommandText = resources.GetString("sqlUpdateCommand7.CommandText");
            this.sqlUpdateCommand7.Connection = this.sqlConnection1;
            this.sqlUpdateCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lStructureID", System.Data.SqlDbType.Int, 0, "lStructureID"),
                        new System.Data.SqlClient.SqlParameter("@lParentID", System.Data.SqlDbType.Int, 0, "lParentID"),
                        new System.Data.SqlClient.SqlParameter("@lProjectID", System.Data.SqlDbType.Int, 0, "lProjectID"),
                        new System.Data.SqlClient.SqlParameter("@lActivityID", System.Data.SqlDbType.Int, 0, "lActivityID"),
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
                        new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive"),
                        new System.Data.SqlClient.SqlParameter("@lSortIndex", System.Data.SqlDbType.Int, 0, "lSortIndex"),
                        new System.Data.SqlClient.SqlParameter("@decBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetInc", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@decBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetExp", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lStructureID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lStructureID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lParentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lParentID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lActivityID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lActivityID", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lActivityID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lActivityID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bActive", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lSortIndex", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lSortIndex", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lSortIndex", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lSortIndex", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decBudgetInc", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetInc", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decBudgetExp", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetExp", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDeleteCommand7
            // 
            this.sqlDeleteCommand7.CommandText = resources.GetString("sqlDeleteCommand7.CommandText");
            this.sqlDeleteCommand7.Connection = this.sqlConnection1;
            this.sqlDeleteCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@Original_lStructureID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lStructureID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lParentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lParentID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lActivityID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lActivityID", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lActivityID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lActivityID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bActive", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lSortIndex", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lSortIndex", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lSortIndex", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lSortIndex", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decBudgetInc", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetInc", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decBudgetExp", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decBudgetExp", System.Data.DataRowVersion.Original, null)});
            // 
            // tStructures
            // 
            this.tStructures.DeleteCommand = this.sqlDeleteCommand7;
            this.tStructures.InsertCommand = this.sqlInsertCommand7;
            this.tStructures.SelectCommand = this.sqlSelectCommand7;
            this.tStructures.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tStructures", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lStructureID", "lStructureID"),
                        new System.Data.Common.DataColumnMapping("lParentID", "lParentID"),
                        new System.Data.Common.DataColumnMapping("lProjectID", "lProjectID"),
                        new System.Data.Common.DataColumnMapping("lActivityID", "lActivityID"),
                        new System.Data.Common.DataColumnMapping("strDesignation", "strDesignation"),
                        new System.Data.Common.DataColumnMapping("bActive", "bActive"),
                        new System.Data.Common.DataColumnMapping("lSortIndex", "lSortIndex"),
                        new System.Data.Common.DataColumnMapping("decBudgetInc", "decBudgetInc"),
                        new System.Data.Common.DataColumnMapping("decBudgetExp", "decBudgetExp")})});
            this.tStructures.UpdateCommand = this.sqlUpdateCommand7;
            // 
            // sqlSelectCommand8
            // 
            this.sqlSelectCommand8.CommandText = "SELECT     tInvoices.*\r\nFROM         tInvoices";
            this.sqlSelectCommand8.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand8
            // 
            this.sqlInsertCommand8.CommandText = resources.GetString("sqlInsertCommand8.CommandText");
            this.sqlInsertCommand8.Connection = this.sqlConnection1;
            this.sqlInsertCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lInvoiceNo", System.Data.SqlDbType.Int, 0, "lInvoiceNo"),
                        new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
                        new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID"),
                        new System.Data.SqlClient.SqlParameter("@lCreatorID", System.Data.SqlDbType.Int, 0, "lCreatorID"),
                        new System.Data.SqlClient.SqlParameter("@lProjectID", System.Data.SqlDbType.Int, 0, "lProjectID"),
                        new System.Data.SqlClient.SqlParameter("@dtPerDate", System.Data.SqlDbType.SmallDateTime, 0, "dtPerDate"),
                        new System.Data.SqlClient.SqlParameter("@dtInvoiceDate", System.Data.SqlDbType.SmallDateTime, 0, "dtInvoiceDate"),
                        new System.Data.SqlClient.SqlParameter("@decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@strAddress", System.Data.SqlDbType.VarChar, 0, "strAddress"),
                        new System.Data.SqlClient.SqlParameter("@strInvoiceText", System.Data.SqlDbType.VarChar, 0, "strInvoiceText"),
                        new System.Data.SqlClient.SqlParameter("@strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, "strInvoiceRemarks"),
                        new System.Data.SqlClient.SqlParameter("@dtLastDunning", System.Data.SqlDbType.SmallDateTime, 0, "dtLastDunning"),
                        new System.Data.SqlClient.SqlParameter("@lNoOfDunnings", System.Data.SqlDbType.Int, 0, "lNoOfDunnings"),
                        new System.Data.SqlClient.SqlParameter("@strCondition", System.Data.SqlDbType.VarChar, 0, "strCondition"),
                        new System.Data.SqlClient.SqlParameter("@lTermOfPayment", System.Data.SqlDbType.Int, 0, "lTermOfPayment"),
                        new System.Data.SqlClient.SqlParameter("@lDocumentNo", System.Data.SqlDbType.Int, 0, "lDocumentNo"),
                        new System.Data.SqlClient.SqlParameter("@decCurFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(4)), "decCurFactor", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@strTimeServices", System.Data.SqlDbType.VarChar, 0, "strTimeServices"),
                        new System.Data.SqlClient.SqlParameter("@strExpServices", System.Data.SqlDbType.VarChar, 0, "strExpServices"),
                        new System.Data.SqlClient.SqlParameter("@strMatServices", System.Data.SqlDbType.VarChar, 0, "strMatServices"),
                        new System.Data.SqlClient.SqlParameter("@strLumpSums", System.Data.SqlDbType.VarChar, 0, "strLumpSums"),
                        new System.Data.SqlClient.SqlParameter("@strFees", System.Data.SqlDbType.VarChar, 0, "strFees"),
                        new System.Data.SqlClient.SqlParameter("@strProjectLabel", System.Data.SqlDbType.VarChar, 0, "strProjectLabel"),
                        new System.Data.SqlClient.SqlParameter("@strAccPayments", System.Data.SqlDbType.VarChar, 0, "strAccPayments"),
                        new System.Data.SqlClient.SqlParameter("@bBeforev300", System.Data.SqlDbType.Bit, 0, "bBeforev300"),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
                        new System.Data.SqlClient.SqlParameter("@strTaxRate", System.Data.SqlDbType.VarChar, 0, "strTaxRate"),
                        new System.Data.SqlClient.SqlParameter("@lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, "lMasterInvoiceStateID")});
            // 
            // sqlUpdateCommand8
            // 
            this.sqlUpdateCommand8.CommandText = resources.GetString("sqlUpdateCommand8.CommandText");
            this.sqlUpdateCommand8.Connection = this.sqlConnection1;
            this.sqlUpdateCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lInvoiceNo", System.Data.SqlDbType.Int, 0, "lInvoiceNo"),
                        new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
                        new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID"),
                        new System.Data.SqlClient.SqlParameter("@lCreatorID", System.Data.SqlDbType.Int, 0, "lCreatorID"),
                        new System.Data.SqlClient.SqlParameter("@lProjectID", System.Data.SqlDbType.Int, 0, "lProjectID"),
                        new System.Data.SqlClient.SqlParameter("@dtPerDate", System.Data.SqlDbType.SmallDateTime, 0, "dtPerDate"),
                        new System.Data.SqlClient.SqlParameter("@dtInvoiceDate", System.Data.SqlDbType.SmallDateTime, 0, "dtInvoiceDate"),
                        new System.Data.SqlClient.SqlParameter("@decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@strAddress", System.Data.SqlDbType.VarChar, 0, "strAddress"),
                        new System.Data.SqlClient.SqlParameter("@strInvoiceText", System.Data.SqlDbType.VarChar, 0, "strInvoiceText"),
                        new System.Data.SqlClient.SqlParameter("@strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, "strInvoiceRemarks"),
                        new System.Data.SqlClient.SqlParameter("@dtLastDunning", System.Data.SqlDbType.SmallDateTime, 0, "dtLastDunning"),
                        new System.Data.SqlClient.SqlParameter("@lNoOfDunnings", System.Data.SqlDbType.Int, 0, "lNoOfDunnings"),
                        new System.Data.SqlClient.SqlParameter("@strCondition", System.Data.SqlDbType.VarChar, 0, "strCondition"),
                        new System.Data.SqlClient.SqlParameter("@lTermOfPayment", System.Data.SqlDbType.Int, 0, "lTermOfPayment"),
                        new System.Data.SqlClient.SqlParameter("@lDocumentNo", System.Data.SqlDbType.Int, 0, "lDocumentNo"),
                        new System.Data.SqlClient.SqlParameter("@decCurFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(4)), "decCurFactor", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@strTimeServices", System.Data.SqlDbType.VarChar, 0, "strTimeServices"),
                        new System.Data.SqlClient.SqlParameter("@strExpServices", System.Data.SqlDbType.VarChar, 0, "strExpServices"),
                        new System.Data.SqlClient.SqlParameter("@strMatServices", System.Data.SqlDbType.VarChar, 0, "strMatServices"),
                        new System.Data.SqlClient.SqlParameter("@strLumpSums", System.Data.SqlDbType.VarChar, 0, "strLumpSums"),
                        new System.Data.SqlClient.SqlParameter("@strFees", System.Data.SqlDbType.VarChar, 0, "strFees"),
                        new System.Data.SqlClient.SqlParameter("@strProjectLabel", System.Data.SqlDbType.VarChar, 0, "strProjectLabel"),
                        new System.Data.SqlClient.SqlParameter("@strAccPayments", System.Data.SqlDbType.VarChar, 0, "strAccPayments"),
                        new System.Data.SqlClient.SqlParameter("@bBeforev300", System.Data.SqlDbType.Bit, 0, "bBeforev300"),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
                        new System.Data.SqlClient.SqlParameter("@strTaxRate", System.Data.SqlDbType.VarChar, 0, "strTaxRate"),
                        new System.Data.SqlClient.SqlParameter("@lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, "lMasterInvoiceStateID"),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCurrencyID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lCreatorID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCreatorID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtPerDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtPerDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtInvoiceDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtInvoiceDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceText", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvoiceText", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtLastDunning", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtLastDunning", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtLastDunning", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtLastDunning", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lNoOfDunnings", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lNoOfDunnings", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lNoOfDunnings", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lNoOfDunnings", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strCondition", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strCondition", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lTermOfPayment", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lTermOfPayment", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decCurFactor", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decCurFactor", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decCurFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(4)), "decCurFactor", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strTimeServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strTimeServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strExpServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strExpServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strMatServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strMatServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strLumpSums", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strLumpSums", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFees", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFees", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strProjectLabel", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strProjectLabel", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAccPayments", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAccPayments", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_bBeforev300", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "bBeforev300", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_bBeforev300", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bBeforev300", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strTaxRate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strTaxRate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceID", System.Data.SqlDbType.Int, 4, "lInvoiceID")});
            // 
            // sqlDeleteCommand8
            // 
            this.sqlDeleteCommand8.CommandText = resources.GetString("sqlDeleteCommand8.CommandText");
            this.sqlDeleteCommand8.Connection = this.sqlConnection1;
            this.sqlDeleteCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCurrencyID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lCreatorID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCreatorID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtPerDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtPerDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtInvoiceDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtInvoiceDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceText", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvoiceText", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtLastDunning", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtLastDunning", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtLastDunning", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtLastDunning", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lNoOfDunnings", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lNoOfDunnings", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lNoOfDunnings", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lNoOfDunnings", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strCondition", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strCondition", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lTermOfPayment", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lTermOfPayment", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_decCurFactor", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decCurFactor", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_decCurFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(4)), "decCurFactor", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strTimeServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strTimeServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strExpServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strExpServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strMatServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strMatServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strLumpSums", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strLumpSums", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFees", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFees", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strProjectLabel", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strProjectLabel", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAccPayments", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAccPayments", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_bBeforev300", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "bBeforev300", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_bBeforev300", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bBeforev300", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strTaxRate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strTaxRate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, null)});
            // 
            // tInvoices
            // 
            this.tInvoices.DeleteCommand = this.sqlDeleteCommand8;
            this.tInvoices.InsertCommand = this.sqlInsertCommand8;
            this.tInvoices.SelectCommand = this.sqlSelectCommand8;
            this.tInvoices.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tInvoices", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lInvoiceID", "lInvoiceID"),
                        new System.Data.Common.DataColumnMapping("lInvoiceNo", "lInvoiceNo"),
                        new System.Data.Common.DataColumnMapping("lCurrencyID", "lCurrencyID"),
                        new System.Data.Common.DataColumnMapping("lLanguageID", "lLanguageID"),
                        new System.Data.Common.DataColumnMapping("lCreatorID", "lCreatorID"),
                        new System.Data.Common.DataColumnMapping("lProjectID", "lProjectID"),
                        new System.Data.Common.DataColumnMapping("dtPerDate", "dtPerDate"),
                        new System.Data.Common.DataColumnMapping("dtInvoiceDate", "dtInvoiceDate"),
                        new System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
                        new System.Data.Common.DataColumnMapping("strAddress", "strAddress"),
                        new System.Data.Common.DataColumnMapping("strInvoiceText", "strInvoiceText"),
                        new System.Data.Common.DataColumnMapping("strInvoiceRemarks", "strInvoiceRemarks"),
                        new System.Data.Common.DataColumnMapping("dtLastDunning", "dtLastDunning"),
                        new System.Data.Common.DataColumnMapping("lNoOfDunnings", "lNoOfDunnings"),
                        new System.Data.Common.DataColumnMapping("strCondition", "strCondition"),
                        new System.Data.Common.DataColumnMapping("lTermOfPayment", "lTermOfPayment"),
                        new System.Data.Common.DataColumnMapping("lDocumentNo", "lDocumentNo"),
                        new System.Data.Common.DataColumnMapping("decCurFactor", "decCurFactor"),
                        new System.Data.Common.DataColumnMapping("strTimeServices", "strTimeServices"),
                        new System.Data.Common.DataColumnMapping("strExpServices", "strExpServices"),
                        new System.Data.Common.DataColumnMapping("strMatServices", "strMatServices"),
                        new System.Data.Common.DataColumnMapping("strLumpSums", "strLumpSums"),
                        new System.Data.Common.DataColumnMapping("strFees", "strFees"),
                        new System.Data.Common.DataColumnMapping("strProjectLabel", "strProjectLabel"),
                        new System.Data.Common.DataColumnMapping("strAccPayments", "strAccPayments"),
                        new System.Data.Common.DataColumnMapping("bBeforev300", "bBeforev300"),
                        new System.Data.Common.DataColumnMapping("lInvoiceRptDefinitionID", "lInvoiceRptDefinitionID"),
                        new System.Data.Common.DataColumnMapping("strTaxRate", "strTaxRate"),
                        new System.Data.Common.DataColumnMapping("lMasterInvoiceStateID", "lMasterInvoiceStateID")})});
            this.tInvoices.UpdateCommand = this.sqlUpdateCommand8;
            // 
            // sqlSelectCommand9
            // 
            this.sqlSelectCommand9.CommandText = "SELECT     tPayments.*\r\nFROM         tPayments";
            this.sqlSelectCommand9.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand9
            // 
            this.sqlInsertCommand9.CommandText = resources.GetString("sqlInsertCommand9.CommandText");
            this.sqlInsertCommand9.Connection = this.sqlConnection1;
            this.sqlInsertCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lInvoiceID", System.Data.SqlDbType.Int, 0, "lInvoiceID"),
                        new System.Data.SqlClient.SqlParameter("@lAccountNoID", System.Data.SqlDbType.Int, 0, "lAccountNoID"),
                        new System.Data.SqlClient.SqlParameter("@dtDate", System.Data.SqlDbType.SmallDateTime, 0, "dtDate"),
                        new System.Data.SqlClient.SqlParameter("@decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@lDocumentNo", System.Data.SqlDbType.Int, 0, "lDocumentNo")});
            // 
            // sqlUpdateCommand9
            // 
            this.sqlUpdateCommand9.CommandText = resources.GetString("sqlUpdateCommand9.CommandText");
            this.sqlUpdateCommand9.Connection = this.sqlConnection1;
            this.sqlUpdateCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lInvoiceID", System.Data.SqlDbType.Int, 0, "lInvoiceID"),
                        new System.Data.SqlClient.SqlParameter("@lAccountNoID", System.Data.SqlDbType.Int, 0, "lAccountNoID"),
                        new System.Data.SqlClient.SqlParameter("@dtDate", System.Data.SqlDbType.SmallDateTime, 0, "dtDate"),
                        new System.Data.SqlClient.SqlParameter("@decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@lDocumentNo", System.Data.SqlDbType.Int, 0, "lDocumentNo"),
                        new System.Data.SqlClient.SqlParameter("@Original_lPaymentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lPaymentID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lAccountNoID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lAccountNoID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@lPaymentID", System.Data.SqlDbType.Int, 4, "lPaymentID")});
            // 
            // sqlDeleteCommand9
            // 
            this.sqlDeleteCommand9.CommandText = resources.GetString("sqlDeleteCommand9.CommandText");
            this.sqlDeleteCommand9.Connection = this.sqlConnection1;
            this.sqlDeleteCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@Original_lPaymentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lPaymentID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lAccountNoID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lAccountNoID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_decAmount", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decAmount", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, ((bool)(true)), null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lDocumentNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lDocumentNo", System.Data.DataRowVersion.Original, null)});
            // 
            // tPayments
            // 
            this.tPayments.DeleteCommand = this.sqlDeleteCommand9;
            this.tPayments.InsertCommand = this.sqlInsertCommand9;
            this.tPayments.SelectCommand = this.sqlSelectCommand9;
            this.tPayments.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tPayments", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lPaymentID", "lPaymentID"),
                        new System.Data.Common.DataColumnMapping("lInvoiceID", "lInvoiceID"),
                        new System.Data.Common.DataColumnMapping("lAccountNoID", "lAccountNoID"),
                        new System.Data.Common.DataColumnMapping("dtDate", "dtDate"),
                        new System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
                        new System.Data.Common.DataColumnMapping("lDocumentNo", "lDocumentNo")})});
            this.tPayments.UpdateCommand = this.sqlUpdateCommand9;
        }
    }
}
