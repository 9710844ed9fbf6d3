/*
 * Wires data adapters to one shared connection, giving each table its SQL commands, column
 * mappings, and parameters bound to current or original row values.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Text;
    using Cytanex.TimeSafe.FIBU.Common;

    public partial class TSTabellen : System.ComponentModel.Component
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            this.tTimeServices.TableMappings.AddRange(new DataTableMapping[] {
                                                                                 new DataTableMapping("Table", "tTimeServices", new DataColumnMapping[] {
                                                                                                                                                            new DataColumnMapping("lTimeServiceID", "lTimeServiceID"),
                                                                                                                                                            new DataColumnMapping("lInvoiceID", "lInvoiceID"),
                                                                                                                                                            new DataColumnMapping("lEmployeeID", "lEmployeeID"),
                                                                                                                                                            new DataColumnMapping("lCurrencyID", "lCurrencyID"),
                                                                                                                                                            new DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
                                                                                                                                                            new DataColumnMapping("lIncomeAccountID", "lIncomeAccountID"),
                                                                                                                                                            new DataColumnMapping("lActivityID", "lActivityID"),
                                                                                                                                                            new DataColumnMapping("dtFrom", "dtFrom"),
                                                                                                                                                            new DataColumnMapping("dtTo", "dtTo"),
                                                                                                                                                            new DataColumnMapping("lDuration", "lDuration"),
                                                                                                                                                            new DataColumnMapping("lDurationInvoiced", "lDurationInvoiced"),
                                                                                                                                                            new DataColumnMapping("decHourlyRate", "decHourlyRate"),
                                                                                                                                                            new DataColumnMapping("decTaxRate", "decTaxRate"),
                                                                                                                                                            new DataColumnMapping("bForInvoice", "bForInvoice"),
                                                                                                                                                            new DataColumnMapping("bProductive", "bProductive"),
                                                                                                                                                            new DataColumnMapping("strRemarks", "strRemarks"),
                                                                                                                                                            new DataColumnMapping("strIntRemarks", "strIntRemarks")})});
            this.tTimeServices.UpdateCommand = this.sqlUpdateCommand16;
            // 
            // sqlSelectCommand17
            // 
            this.sqlSelectCommand17.CommandText = "SELECT     tInvCurFactors.*\r\nFROM         tInvCurFactors";
            this.sqlSelectCommand17.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand17
            // 
            this.sqlInsertCommand17.CommandText = resources.GetString("sqlInsertCommand17.CommandText");
            this.sqlInsertCommand17.Connection = this.sqlConnection1;
            this.sqlInsertCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lInvoiceID", System.Data.SqlDbType.Int, 0, "lInvoiceID"),
            new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
            new System.Data.SqlClient.SqlParameter("@decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 4, "decFactor", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlUpdateCommand17
            // 
            this.sqlUpdateCommand17.CommandText = resources.GetString("sqlUpdateCommand17.CommandText");
            this.sqlUpdateCommand17.Connection = this.sqlConnection1;
            this.sqlUpdateCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lInvoiceID", System.Data.SqlDbType.Int, 0, "lInvoiceID"),
            new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
            new System.Data.SqlClient.SqlParameter("@decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 4, "decFactor", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Original_lInvCurFactorID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lInvCurFactorID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 4, "decFactor", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@lInvCurFactorID", System.Data.SqlDbType.Int, 4, "lInvCurFactorID")});
            // 
            // sqlDeleteCommand17
            // 
            this.sqlDeleteCommand17.CommandText = resources.GetString("sqlDeleteCommand17.CommandText");
            this.sqlDeleteCommand17.Connection = this.sqlConnection1;
            this.sqlDeleteCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lInvCurFactorID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lInvCurFactorID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 4, "decFactor", System.Data.DataRowVersion.Original, null)});
            this.tInvCurFactors.DeleteCommand = this.sqlDeleteCommand17;
            this.tInvCurFactors.InsertCommand = this.sqlInsertCommand17;
            this.tInvCurFactors.SelectCommand = this.sqlSelectCommand17;
            this.tInvCurFactors.TableMappings.AddRange(new DataTableMapping[] {
                                                                                  new DataTableMapping("Table", "tInvCurFactors", new DataColumnMapping[] {
                                                                                                                                                              new DataColumnMapping("lInvCurFactorID", "lInvCurFactorID"),
                                                                                                                                                              new DataColumnMapping("lInvoiceID", "lInvoiceID"),
                                                                                                                                                              new DataColumnMapping("lCurrencyID", "lCurrencyID"),
                                                                                                                                                              new DataColumnMapping("decFactor", "decFactor")})});
            this.tInvCurFactors.UpdateCommand = this.sqlUpdateCommand17;
            // 
            // sqlSelectCommand18
            // 
            this.sqlSelectCommand18.CommandText = "SELECT     tMasterTaxKeys.*\r\nFROM         tMasterTaxKeys";
            this.sqlSelectCommand18.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand18
            // 
            this.sqlInsertCommand18.CommandText = resources.GetString("sqlInsertCommand18.CommandText");
            this.sqlInsertCommand18.Connection = this.sqlConnection1;
            this.sqlInsertCommand18.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lPassiveAccountID", System.Data.SqlDbType.Int, 0, "lPassiveAccountID"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive")});
            // 
            // sqlUpdateCommand18
            // 
            this.sqlUpdateCommand18.CommandText = resources.GetString("sqlUpdateCommand18.CommandText");
            this.sqlUpdateCommand18.Connection = this.sqlConnection1;
            this.sqlUpdateCommand18.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lPassiveAccountID", System.Data.SqlDbType.Int, 0, "lPassiveAccountID"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive"),
            new System.Data.SqlClient.SqlParameter("@Original_lMasterTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lMasterTaxKeyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lPassiveAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lPassiveAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bActive", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@lMasterTaxKeyID", System.Data.SqlDbType.Int, 4, "lMasterTaxKeyID")});
            // 
            // sqlDeleteCommand18
            // 
            this.sqlDeleteCommand18.CommandText = resources.GetString("sqlDeleteCommand18.CommandText");
            this.sqlDeleteCommand18.Connection = this.sqlConnection1;
            this.sqlDeleteCommand18.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lMasterTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lMasterTaxKeyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lPassiveAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lPassiveAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bActive", System.Data.DataRowVersion.Original, null)});
            this.tMasterTaxKeys.DeleteCommand = this.sqlDeleteCommand18;
            this.tMasterTaxKeys.InsertCommand = this.sqlInsertCommand18;
            this.tMasterTaxKeys.SelectCommand = this.sqlSelectCommand18;
            this.tMasterTaxKeys.TableMappings.AddRange(new DataTableMapping[] {
                                                                                  new DataTableMapping("Table", "tMasterTaxKeys", new DataColumnMapping[] {
                                                                                                                                                              new DataColumnMapping("lMasterTaxKeyID", "lMasterTaxKeyID"),
                                                                                                                                                              new DataColumnMapping("lPassiveAccountID", "lPassiveAccountID"),
                                                                                                                                                              new DataColumnMapping("strDesignation", "strDesignation"),
                                                                                                                                                              new DataColumnMapping("bActive", "bActive")})});
            this.tMasterTaxKeys.UpdateCommand = this.sqlUpdateCommand18;
            // 
            // sqlSelectCommand19
            // 
            this.sqlSelectCommand19.CommandText = "SELECT     tMasterAccounts.*\r\nFROM         tMasterAccounts";
            this.sqlSelectCommand19.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand19
            // 
            this.sqlInsertCommand19.CommandText = resources.GetString("sqlInsertCommand19.CommandText");
            this.sqlInsertCommand19.Connection = this.sqlConnection1;
            this.sqlInsertCommand19.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@strAccountNo", System.Data.SqlDbType.VarChar, 0, "strAccountNo"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@tinType", System.Data.SqlDbType.TinyInt, 0, "tinType")});
            // 
            // sqlUpdateCommand19
            // 
            this.sqlUpdateCommand19.CommandText = resources.GetString("sqlUpdateCommand19.CommandText");
            this.sqlUpdateCommand19.Connection = this.sqlConnection1;
            this.sqlUpdateCommand19.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@strAccountNo", System.Data.SqlDbType.VarChar, 0, "strAccountNo"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@tinType", System.Data.SqlDbType.TinyInt, 0, "tinType"),
            new System.Data.SqlClient.SqlParameter("@Original_lMasterAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lMasterAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strAccountNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strAccountNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_tinType", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, 0, 0, "tinType", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@lMasterAccountID", System.Data.SqlDbType.Int, 4, "lMasterAccountID")});
            // 
            // sqlDeleteCommand19
            // 
            this.sqlDeleteCommand19.CommandText = resources.GetString("sqlDeleteCommand19.CommandText");
            this.sqlDeleteCommand19.Connection = this.sqlConnection1;
            this.sqlDeleteCommand19.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lMasterAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lMasterAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strAccountNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strAccountNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_tinType", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, 0, 0, "tinType", System.Data.DataRowVersion.Original, null)});
            this.tMasterAccounts.DeleteCommand = this.sqlDeleteCommand19;
            this.tMasterAccounts.InsertCommand = this.sqlInsertCommand19;
            this.tMasterAccounts.SelectCommand = this.sqlSelectCommand19;
            this.tMasterAccounts.TableMappings.AddRange(new DataTableMapping[] {
                                                                                   new DataTableMapping("Table", "tMasterAccounts", new DataColumnMapping[] {
                                                                                                                                                                new DataColumnMapping("lMasterAccountID", "lMasterAccountID"),
                                                                                                                                                                new DataColumnMapping("strAccountNo", "strAccountNo"),
                                                                                                                                                                new DataColumnMapping("strDesignation", "strDesignation"),
                                                                                                                                                                new DataColumnMapping("tinType", "tinType")})});
            this.tMasterAccounts.UpdateCommand = this.sqlUpdateCommand19;
            // 
            // sqlSelectCommand20
            // 
            this.sqlSelectCommand20.CommandText = "SELECT     tSettings.*\r\nFROM         tSettings";
            this.sqlSelectCommand20.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand20
            // 
            this.sqlInsertCommand20.CommandText = resources.GetString("sqlInsertCommand20.CommandText");
            this.sqlInsertCommand20.Connection = this.sqlConnection1;
            this.sqlInsertCommand20.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lSettingID", System.Data.SqlDbType.Int, 0, "lSettingID"),
            new System.Data.SqlClient.SqlParameter("@lValue", System.Data.SqlDbType.Int, 0, "lValue"),
            new System.Data.SqlClient.SqlParameter("@strValue", System.Data.SqlDbType.VarChar, 0, "strValue"),
            new System.Data.SqlClient.SqlParameter("@dblValue", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "dblValue", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@dtValue", System.Data.SqlDbType.DateTime, 0, "dtValue"),
            new System.Data.SqlClient.SqlParameter("@bValue", System.Data.SqlDbType.Bit, 0, "bValue"),
            new System.Data.SqlClient.SqlParameter("@imgValue", System.Data.SqlDbType.Image, 0, "imgValue"),
            new System.Data.SqlClient.SqlParameter("@strDescription", System.Data.SqlDbType.VarChar, 0, "strDescription")});
            // 
            // sqlUpdateCommand20
            // 
            this.sqlUpdateCommand20.CommandText = resources.GetString("sqlUpdateCommand20.CommandText");
            this.sqlUpdateCommand20.Connection = this.sqlConnection1;
            this.sqlUpdateCommand20.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lSettingID", System.Data.SqlDbType.Int, 0, "lSettingID"),
            new System.Data.SqlClient.SqlParameter("@lValue", System.Data.SqlDbType.Int, 0, "lValue"),
            new System.Data.SqlClient.SqlParameter("@strValue", System.Data.SqlDbType.VarChar, 0, "strValue"),
            new System.Data.SqlClient.SqlParameter("@dblValue", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "dblValue", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@dtValue", System.Data.SqlDbType.DateTime, 0, "dtValue"),
            new System.Data.SqlClient.SqlParameter("@bValue", System.Data.SqlDbType.Bit, 0, "bValue"),
            new System.Data.SqlClient.SqlParameter("@imgValue", System.Data.SqlDbType.Image, 0, "imgValue"),
            new System.Data.SqlClient.SqlParameter("@strDescription", System.Data.SqlDbType.VarChar, 0, "strDescription"),
            new System.Data.SqlClient.SqlParameter("@Original_lSettingID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lSettingID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strValue", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dblValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dblValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dblValue", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "dblValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtValue", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bValue", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strDescription", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strDescription", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strDescription", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDescription", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDeleteCommand20
            // 
            this.sqlDeleteCommand20.CommandText = resources.GetString("sqlDeleteCommand20.CommandText");
            this.sqlDeleteCommand20.Connection = this.sqlConnection1;
            this.sqlDeleteCommand20.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lSettingID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lSettingID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strValue", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dblValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dblValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dblValue", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "dblValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtValue", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtValue", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtValue", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bValue", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bValue", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strDescription", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strDescription", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strDescription", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strDescription", System.Data.DataRowVersion.Original, null)});
            this.tSettings.DeleteCommand = this.sqlDeleteCommand20;
            this.tSettings.InsertCommand = this.sqlInsertCommand20;
            this.tSettings.SelectCommand = this.sqlSelectCommand20;
            this.tSettings.TableMappings.AddRange(new DataTableMapping[] {
                                                                             new DataTableMapping("Table", "tSettings", new DataColumnMapping[] {
                                                                                                                                                    new DataColumnMapping("lSettingID", "lSettingID"),
                                                                                                                                                    new DataColumnMapping("lValue", "lValue"),
                                                                                                                                                    new DataColumnMapping("strValue", "strValue"),
                                                                                                                                                    new DataColumnMapping("dblValue", "dblValue"),
                                                                                                                                                    new DataColumnMapping("dtValue", "dtValue"),
                                                                                                                                                    new DataColumnMapping("bValue", "bValue"),
                                                                                                                                                    new DataColumnMapping("imgValue", "imgValue"),
                                                                                                                                                    new DataColumnMapping("strDescription", "strDescription")})});
            this.tSettings.UpdateCommand = this.sqlUpdateCommand20;
            this.tProjects.DeleteCommand = this.sqlCommand1;
            this.tProjects.InsertCommand = this.sqlCommand2;
            this.tProjects.SelectCommand = this.sqlCommand3;
            this.tProjects.TableMappings.AddRange(new DataTableMapping[] {
                                                                             new DataTableMapping("Table", "tProjects", new DataColumnMapping[] {
                                                                                                                                                    new DataColumnMapping("lProjectID", "lProjectID"),
                                                                                                                                                    new DataColumnMapping("lContactID", "lContactID"),
                                                                                                                                                    new DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
                                                                                                                                                    new DataColumnMapping("lBrokerID", "lBrokerID"),
                                                                                                                                                    new DataColumnMapping("lCurrencyID", "lCurrencyID"),
                                                                                                                                                    new DataColumnMapping("lProjectTypeID", "lProjectTypeID"),
                                                                                                                                                    new DataColumnMapping("lCostUnitID", "lCostUnitID"),
                                                                                                                                                    new DataColumnMapping("strProjectNo", "strProjectNo"),
                                                                                                                                                    new DataColumnMapping("dtCreation", "dtCreation"),
                                                                                                                                                    new DataColumnMapping("dtOrder", "dtOrder"),
                                                                                                                                                    new DataColumnMapping("dtStart", "dtStart"),
                                                                                                                                                    new DataColumnMapping("dtEnd", "dtEnd"),
                                                                                                                                                    new DataColumnMapping("tinState", "tinState"),
                                                                                                                                                    new DataColumnMapping("bTimeServicesInvoicible", "bTimeServicesInvoicible"),
                                                                                                                                                    new DataColumnMapping("bExpenseServicesInvoicible", "bExpenseServicesInvoicible"),
                                                                                                                                                    new DataColumnMapping("bVisibleForAll", "bVisibleForAll"),
                                                                                                                                                    new DataColumnMapping("strNotice1", "strNotice1"),
                                                                                                                                                    new DataColumnMapping("strNotice1Title", "strNotice1Title"),
                                                                                                                                                    new DataColumnMapping("strNotice2", "strNotice2"),
                                                                                                                                                    new DataColumnMapping("strNotice2Title", "strNotice2Title"),
                                                                                                                                                    new DataColumnMapping("strNotice3", "strNotice3"),
                                                                                                                                                    new DataColumnMapping("strNotice3Title", "strNotice3Title"),
                                                                                                                                                    new DataColumnMapping("strNotice4", "strNotice4"),
                                                                                                                                                    new DataColumnMapping("strNotice4Title", "strNotice4Title"),
                                                                                                                                                    new DataColumnMapping("bProductive", "bProductive"),
                                                                                                                                                    new DataColumnMapping("strFreeDef1", "strFreeDef1"),
                                                                                                                                                    new DataColumnMapping("strFreeDef2", "strFreeDef2"),
                                                                                                                                                    new DataColumnMapping("strFreeDef3", "strFreeDef3"),
                                                                                                                                                    new DataColumnMapping("strFreeDef4", "strFreeDef4"),
                                                                                                                                                    new DataColumnMapping("dtFreeDef1", "dtFreeDef1"),
                                                                                                                                                    new DataColumnMapping("dtFreeDef2", "dtFreeDef2"),
                                                                                                                                                    new DataColumnMapping("dtFreeDef3", "dtFreeDef3"),
                                                                                                                                                    new DataColumnMapping("dtFreeDef4", "dtFreeDef4"),
                                                                                                                                                    new DataColumnMapping("bFreeDef1", "bFreeDef1"),
                                                                                                                                                    new DataColumnMapping("bFreeDef2", "bFreeDef2"),
                                                                                                                                                    new DataColumnMapping("bFreeDef3", "bFreeDef3"),
                                                                                                                                                    new DataColumnMapping("bFreeDef4", "bFreeDef4"),
                                                                                                                                                    new DataColumnMapping("bNoTax", "bNoTax"),
                                                                                                                                                    new DataColumnMapping("strInvoiceAddress", "strInvoiceAddress"),
                                                                                                                                                    new DataColumnMapping("decTimeBudgetInc", "decTimeBudgetInc"),
                                                                                                                                                    new DataColumnMapping("decExpBudgetInc", "decExpBudgetInc"),
                                                                                                                                                    new DataColumnMapping("decMaterialBudgetInc", "decMaterialBudgetInc"),
                                                                                                                                                    new DataColumnMapping("decLumpSumBudgetInc", "decLumpSumBudgetInc"),
                                                                                                                                                    new DataColumnMapping("decTimeBudgetExp", "decTimeBudgetExp"),
                                                                                                                                                    new DataColumnMapping("decExpBudgetExp", "decExpBudgetExp"),
                                                                                                                                                    new DataColumnMapping("decMaterialBudgetExp", "decMaterialBudgetExp"),
                                                                                                                                                    new DataColumnMapping("decHourlyRate", "decHourlyRate"),
                                                                                                                                                    new DataColumnMapping("decFeeBudgetInc", "decFeeBudgetInc"),
                                                                                                                                                    new DataColumnMapping("lIncomeAccountID", "lIncomeAccountID"),
                                                                                                                                                    new DataColumnMapping("lInvoiceRptDefinitionID", "lInvoiceRptDefinitionID"),
                                                                                                                                                    new DataColumnMapping("bDoNotBookToFIBU", "bDoNotBookToFIBU"),
                                                                                                                                                    new DataColumnMapping("decHourlyRateDefault", "decHourlyRateDefault"),
                                                                                                                                                    new DataColumnMapping("lMasterInvCondID", "lMasterInvCondID")})});
            this.tProjects.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = resources.GetString("sqlCommand1.CommandText");
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lContactID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lContactID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lBrokerID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lBrokerID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lBrokerID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lBrokerID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lProjectTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lProjectTypeID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lProjectTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lProjectTypeID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lCostUnitID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lCostUnitID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strProjectNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strProjectNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_dtCreation", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtCreation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtOrder", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtOrder", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtOrder", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtOrder", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtStart", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtStart", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtStart", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtStart", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtEnd", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtEnd", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtEnd", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtEnd", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_tinState", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, 0, 0, "tinState", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bTimeServicesInvoicible", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bTimeServicesInvoicible", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bExpenseServicesInvoicible", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bExpenseServicesInvoicible", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bVisibleForAll", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bVisibleForAll", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice1", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice1Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice1Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice1Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice1Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice2", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice2Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice2Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice2Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice2Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice3", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice3Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice3Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice3Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice3Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice4", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice4Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strNotice4Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice4Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strNotice4Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bProductive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bProductive", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strFreeDef1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef1", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strFreeDef2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef2", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strFreeDef3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef3", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strFreeDef4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef4", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef1", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef2", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef3", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef4", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bFreeDef1", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef1", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bFreeDef2", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef2", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bFreeDef3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef3", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bFreeDef4", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef4", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bNoTax", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bNoTax", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceAddress", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "strInvoiceAddress", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strInvoiceAddress", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "strInvoiceAddress", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decTimeBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decTimeBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decExpBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decExpBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decExpBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decMaterialBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decMaterialBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decLumpSumBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decLumpSumBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decLumpSumBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decLumpSumBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decTimeBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decTimeBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decExpBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decExpBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decExpBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decMaterialBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decMaterialBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decHourlyRate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decHourlyRate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decFeeBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decFeeBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decFeeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decFeeBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lIncomeAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "lIncomeAccountID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bDoNotBookToFIBU", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "bDoNotBookToFIBU", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRateDefault", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "decHourlyRateDefault", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decHourlyRateDefault", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 9, 2, "decHourlyRateDefault", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lMasterInvCondID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, 0, 0, "lMasterInvCondID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = resources.GetString("sqlCommand2.CommandText");
            this.sqlCommand2.Connection = this.sqlConnection1;
        }
    }
}
