#pragma warning disable 1591

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer {
    /// <summary>
    /// Zusammenfassung für TSTabellen
    /// </summary>
    public partial class TSTabellen : System.ComponentModel.Component {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
            this.tMasterCurrencies = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.tEmployees = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
            this.tMasterInvoiceState = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
            this.tOrganizations = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand6 = new System.Data.SqlClient.SqlCommand();
            this.tContacts = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand7 = new System.Data.SqlClient.SqlCommand();
            this.tStructures = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand8 = new System.Data.SqlClient.SqlCommand();
            this.tInvoices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand9 = new System.Data.SqlClient.SqlCommand();
            this.tPayments = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand10 = new System.Data.SqlClient.SqlCommand();
            this.tAccPayments = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand11 = new System.Data.SqlClient.SqlCommand();
            this.tFeeTasks = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand12 = new System.Data.SqlClient.SqlCommand();
            this.tFees = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand13 = new System.Data.SqlClient.SqlCommand();
            this.tLumpSums = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand14 = new System.Data.SqlClient.SqlCommand();
            this.tExpenseServices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand15 = new System.Data.SqlClient.SqlCommand();
            this.tMaterialServices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand16 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand16 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand16 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand16 = new System.Data.SqlClient.SqlCommand();
            this.tTimeServices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand17 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand17 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand17 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand17 = new System.Data.SqlClient.SqlCommand();
            this.tInvCurFactors = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand18 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand18 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand18 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand18 = new System.Data.SqlClient.SqlCommand();
            this.tMasterTaxKeys = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand19 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand19 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand19 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand19 = new System.Data.SqlClient.SqlCommand();
            this.tMasterAccounts = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand20 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand20 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand20 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand20 = new System.Data.SqlClient.SqlCommand();
            this.tSettings = new System.Data.SqlClient.SqlDataAdapter();
            this.tProjects = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.tCostUnit = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.tInvoiceRptDefinition = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.tInvoiceRptFile = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand16 = new System.Data.SqlClient.SqlCommand();
            //
            // sqlConnection1
            //
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example\\SQL2005;Initial Catalog=TimeSafeFIBUTest;Integrated Secu" +
                "rity=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            //
            // sqlSelectCommand2
            //
            this.sqlSelectCommand2.CommandText = "SELECT     tMasterCurrencies.*\r\nFROM         tMasterCurrencies";
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            //
            // sqlInsertCommand2
            //
            this.sqlInsertCommand2.CommandText = resources.GetString("sqlInsertCommand2.CommandText");
            this.sqlInsertCommand2.Connection = this.sqlConnection1;
            this.sqlInsertCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@strCurrency", System.Data.SqlDbType.VarChar, 0, "strCurrency"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(4)), "decFactor", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtValidAt", System.Data.SqlDbType.SmallDateTime, 0, "dtValidAt"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strDebtorAccountNo", System.Data.SqlDbType.VarChar, 0, "strDebtorAccountNo")});
            //
            // sqlUpdateCommand2
            //
            this.sqlUpdateCommand2.CommandText = resources.GetString("sqlUpdateCommand2.CommandText");
            this.sqlUpdateCommand2.Connection = this.sqlConnection1;
            this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@strCurrency", System.Data.SqlDbType.VarChar, 0, "strCurrency"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(4)), "decFactor", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtValidAt", System.Data.SqlDbType.SmallDateTime, 0, "dtValidAt"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strDebtorAccountNo", System.Data.SqlDbType.VarChar, 0, "strDebtorAccountNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lMasterCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lMasterCurrencyID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strCurrency", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strCurrency", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(4)), "decFactor", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtValidAt", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtValidAt", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strDebtorAccountNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strDebtorAccountNo", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strDebtorAccountNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strDebtorAccountNo", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lMasterCurrencyID", System.Data.SqlDbType.Int, 4, "lMasterCurrencyID")});
            //
            // sqlDeleteCommand2
            //
            this.sqlDeleteCommand2.CommandText = resources.GetString("sqlDeleteCommand2.CommandText");
            this.sqlDeleteCommand2.Connection = this.sqlConnection1;
            this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lMasterCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lMasterCurrencyID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strCurrency", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strCurrency", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_decFactor", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(4)), "decFactor", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtValidAt", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtValidAt", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strDebtorAccountNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strDebtorAccountNo", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strDebtorAccountNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strDebtorAccountNo", System.Data.DataRowVersion.Original, null)});
            //
            // tMasterCurrencies
            //
            this.tMasterCurrencies.DeleteCommand = this.sqlDeleteCommand2;
            this.tMasterCurrencies.InsertCommand = this.sqlInsertCommand2;
            this.tMasterCurrencies.SelectCommand = this.sqlSelectCommand2;
            this.tMasterCurrencies.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                        new System.Data.Common.DataTableMapping("Table", "tMasterCurrencies", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("lMasterCurrencyID", "lMasterCurrencyID"),
                                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("strCurrency", "strCurrency"),
                                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("decFactor", "decFactor"),
                                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("dtValidAt", "dtValidAt"),
                                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("strDebtorAccountNo", "strDebtorAccountNo")})});
            this.tMasterCurrencies.UpdateCommand = this.sqlUpdateCommand2;
            //
            // sqlSelectCommand1
            //
            this.sqlSelectCommand1.CommandText = "SELECT     tEmployees.*\r\nFROM         tEmployees";
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            //
            // sqlInsertCommand1
            //
            this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lPersonalNo", System.Data.SqlDbType.Int, 0, "lPersonalNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strLogin", System.Data.SqlDbType.VarChar, 0, "strLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPwd", System.Data.SqlDbType.VarChar, 0, "strPwd"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strLastName", System.Data.SqlDbType.VarChar, 0, "strLastName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFirstName", System.Data.SqlDbType.VarChar, 0, "strFirstName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtEntryDate", System.Data.SqlDbType.SmallDateTime, 0, "dtEntryDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtExitDate", System.Data.SqlDbType.SmallDateTime, 0, "dtExitDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneInternal", System.Data.SqlDbType.VarChar, 0, "strPhoneInternal"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneDirect", System.Data.SqlDbType.VarChar, 0, "strPhoneDirect"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhonePrivate", System.Data.SqlDbType.VarChar, 0, "strPhonePrivate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneMobile", System.Data.SqlDbType.VarChar, 0, "strPhoneMobile"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strEMailOffice", System.Data.SqlDbType.VarChar, 0, "strEMailOffice"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strEMailPrivate", System.Data.SqlDbType.VarChar, 0, "strEMailPrivate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strAddress1", System.Data.SqlDbType.VarChar, 0, "strAddress1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strAddress2", System.Data.SqlDbType.VarChar, 0, "strAddress2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strZipCode", System.Data.SqlDbType.VarChar, 0, "strZipCode"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strResidence", System.Data.SqlDbType.VarChar, 0, "strResidence"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strNation", System.Data.SqlDbType.VarChar, 0, "strNation"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strNativePlace", System.Data.SqlDbType.VarChar, 0, "strNativePlace"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtBirthdate", System.Data.SqlDbType.SmallDateTime, 0, "dtBirthdate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strOldAgeInsuranceNo", System.Data.SqlDbType.VarChar, 0, "strOldAgeInsuranceNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@decExternallyHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(2)), "decExternallyHourlyRate", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bUseHourlyRateAlways", System.Data.SqlDbType.Bit, 0, "bUseHourlyRateAlways"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strRights", System.Data.SqlDbType.VarChar, 0, "strRights"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strRemarks", System.Data.SqlDbType.VarChar, 0, "strRemarks"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bConsolidateTime", System.Data.SqlDbType.Bit, 0, "bConsolidateTime"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@tinPrefWorkMode", System.Data.SqlDbType.TinyInt, 0, "tinPrefWorkMode"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef1", System.Data.SqlDbType.VarChar, 0, "strFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef2", System.Data.SqlDbType.VarChar, 0, "strFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef3", System.Data.SqlDbType.VarChar, 0, "strFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef4", System.Data.SqlDbType.VarChar, 0, "strFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef1", System.Data.SqlDbType.Bit, 0, "bFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef2", System.Data.SqlDbType.Bit, 0, "bFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef3", System.Data.SqlDbType.Bit, 0, "bFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef4", System.Data.SqlDbType.Bit, 0, "bFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFastLogin", System.Data.SqlDbType.Bit, 0, "bFastLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, "lAuthorisationGroupID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lScaleID", System.Data.SqlDbType.Int, 0, "lScaleID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lDepartmentID", System.Data.SqlDbType.Int, 0, "lDepartmentID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bUseRounding", System.Data.SqlDbType.Bit, 0, "bUseRounding"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strSyncFolder", System.Data.SqlDbType.VarChar, 0, "strSyncFolder"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bLoggedIn", System.Data.SqlDbType.Bit, 0, "bLoggedIn"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lLastActivitiesCount", System.Data.SqlDbType.Int, 0, "lLastActivitiesCount"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bLastActivitiesAutoRefresh", System.Data.SqlDbType.Bit, 0, "bLastActivitiesAutoRefresh"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bShowProjectNo", System.Data.SqlDbType.Bit, 0, "bShowProjectNo")});
            //
            // sqlUpdateCommand1
            //
            this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lPersonalNo", System.Data.SqlDbType.Int, 0, "lPersonalNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strLogin", System.Data.SqlDbType.VarChar, 0, "strLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPwd", System.Data.SqlDbType.VarChar, 0, "strPwd"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strLastName", System.Data.SqlDbType.VarChar, 0, "strLastName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFirstName", System.Data.SqlDbType.VarChar, 0, "strFirstName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtEntryDate", System.Data.SqlDbType.SmallDateTime, 0, "dtEntryDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtExitDate", System.Data.SqlDbType.SmallDateTime, 0, "dtExitDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneInternal", System.Data.SqlDbType.VarChar, 0, "strPhoneInternal"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneDirect", System.Data.SqlDbType.VarChar, 0, "strPhoneDirect"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhonePrivate", System.Data.SqlDbType.VarChar, 0, "strPhonePrivate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strPhoneMobile", System.Data.SqlDbType.VarChar, 0, "strPhoneMobile"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strEMailOffice", System.Data.SqlDbType.VarChar, 0, "strEMailOffice"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strEMailPrivate", System.Data.SqlDbType.VarChar, 0, "strEMailPrivate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strAddress1", System.Data.SqlDbType.VarChar, 0, "strAddress1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strAddress2", System.Data.SqlDbType.VarChar, 0, "strAddress2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strZipCode", System.Data.SqlDbType.VarChar, 0, "strZipCode"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strResidence", System.Data.SqlDbType.VarChar, 0, "strResidence"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strNation", System.Data.SqlDbType.VarChar, 0, "strNation"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strNativePlace", System.Data.SqlDbType.VarChar, 0, "strNativePlace"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtBirthdate", System.Data.SqlDbType.SmallDateTime, 0, "dtBirthdate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strOldAgeInsuranceNo", System.Data.SqlDbType.VarChar, 0, "strOldAgeInsuranceNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@decExternallyHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(2)), "decExternallyHourlyRate", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bUseHourlyRateAlways", System.Data.SqlDbType.Bit, 0, "bUseHourlyRateAlways"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strRights", System.Data.SqlDbType.VarChar, 0, "strRights"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strRemarks", System.Data.SqlDbType.VarChar, 0, "strRemarks"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bConsolidateTime", System.Data.SqlDbType.Bit, 0, "bConsolidateTime"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@tinPrefWorkMode", System.Data.SqlDbType.TinyInt, 0, "tinPrefWorkMode"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef1", System.Data.SqlDbType.VarChar, 0, "strFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef2", System.Data.SqlDbType.VarChar, 0, "strFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef3", System.Data.SqlDbType.VarChar, 0, "strFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strFreeDef4", System.Data.SqlDbType.VarChar, 0, "strFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, "dtFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef1", System.Data.SqlDbType.Bit, 0, "bFreeDef1"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef2", System.Data.SqlDbType.Bit, 0, "bFreeDef2"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef3", System.Data.SqlDbType.Bit, 0, "bFreeDef3"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFreeDef4", System.Data.SqlDbType.Bit, 0, "bFreeDef4"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bFastLogin", System.Data.SqlDbType.Bit, 0, "bFastLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, "lAuthorisationGroupID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lScaleID", System.Data.SqlDbType.Int, 0, "lScaleID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lDepartmentID", System.Data.SqlDbType.Int, 0, "lDepartmentID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bUseRounding", System.Data.SqlDbType.Bit, 0, "bUseRounding"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@strSyncFolder", System.Data.SqlDbType.VarChar, 0, "strSyncFolder"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bLoggedIn", System.Data.SqlDbType.Bit, 0, "bLoggedIn"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lLastActivitiesCount", System.Data.SqlDbType.Int, 0, "lLastActivitiesCount"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bLastActivitiesAutoRefresh", System.Data.SqlDbType.Bit, 0, "bLastActivitiesAutoRefresh"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@bShowProjectNo", System.Data.SqlDbType.Bit, 0, "bShowProjectNo"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lEmployeeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lEmployeeID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lPersonalNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lPersonalNo", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strLogin", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strLogin", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strPwd", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strPwd", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strLastName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strLastName", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strFirstName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strFirstName", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtEntryDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtEntryDate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtExitDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtExitDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtExitDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtExitDate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneInternal", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneInternal", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strPhoneInternal", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneInternal", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneDirect", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneDirect", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strPhoneDirect", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneDirect", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strPhonePrivate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strPhonePrivate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strPhonePrivate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strPhonePrivate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneMobile", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneMobile", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strPhoneMobile", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strPhoneMobile", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strEMailOffice", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strEMailOffice", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strEMailOffice", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strEMailOffice", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strEMailPrivate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strEMailPrivate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strEMailPrivate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strEMailPrivate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strAddress1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strAddress1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strAddress2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strAddress2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strZipCode", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strZipCode", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strResidence", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strResidence", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strResidence", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strResidence", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strNation", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strNation", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strNation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strNation", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strNativePlace", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strNativePlace", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strNativePlace", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strNativePlace", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtBirthdate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtBirthdate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtBirthdate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtBirthdate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strOldAgeInsuranceNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strOldAgeInsuranceNo", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strOldAgeInsuranceNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strOldAgeInsuranceNo", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_decExternallyHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(9)), ((System.Byte)(2)), "decExternallyHourlyRate", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bUseHourlyRateAlways", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bUseHourlyRateAlways", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strRights", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strRights", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bConsolidateTime", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bConsolidateTime", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_tinPrefWorkMode", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "tinPrefWorkMode", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strFreeDef1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strFreeDef2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strFreeDef3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strFreeDef4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bFreeDef1", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bFreeDef1", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bFreeDef2", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bFreeDef2", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bFreeDef3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bFreeDef3", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bFreeDef4", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bFreeDef4", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bFastLogin", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bFastLogin", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "lAuthorisationGroupID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lAuthorisationGroupID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_lScaleID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "lScaleID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lScaleID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lScaleID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_lDepartmentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "lDepartmentID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lDepartmentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lDepartmentID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bUseRounding", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bUseRounding", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsNull_strSyncFolder", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "strSyncFolder", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_strSyncFolder", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "strSyncFolder", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bLoggedIn", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bLoggedIn", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_lLastActivitiesCount", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "lLastActivitiesCount", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bLastActivitiesAutoRefresh", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bLastActivitiesAutoRefresh", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Original_bShowProjectNo", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bShowProjectNo", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@lEmployeeID", System.Data.SqlDbType.Int, 4, "lEmployeeID")});
            //
            // sqlDeleteCommand1
            //
            this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
    #pragma warning restore 1591
}
