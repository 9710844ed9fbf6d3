namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer {
    public partial class TSTabellen : global::System.ComponentModel.Component {
        private void InitializeComponentPart2() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@Original_lEmployeeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lEmployeeID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lPersonalNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lPersonalNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strLogin", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strLogin", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strPwd", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPwd", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strLastName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strLastName", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strFirstName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFirstName", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_dtEntryDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtEntryDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtExitDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtExitDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtExitDate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtExitDate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneInternal", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strPhoneInternal", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strPhoneInternal", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPhoneInternal", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneDirect", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strPhoneDirect", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strPhoneDirect", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPhoneDirect", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strPhonePrivate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strPhonePrivate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strPhonePrivate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPhonePrivate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strPhoneMobile", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strPhoneMobile", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strPhoneMobile", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPhoneMobile", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strEMailOffice", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strEMailOffice", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strEMailOffice", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strEMailOffice", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strEMailPrivate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strEMailPrivate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strEMailPrivate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strEMailPrivate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAddress1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAddress2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strZipCode", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strZipCode", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strResidence", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strResidence", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strResidence", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strResidence", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strNation", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNation", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strNation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strNativePlace", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNativePlace", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strNativePlace", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNativePlace", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtBirthdate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtBirthdate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtBirthdate", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtBirthdate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strOldAgeInsuranceNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strOldAgeInsuranceNo", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strOldAgeInsuranceNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strOldAgeInsuranceNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_decExternallyHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExternallyHourlyRate", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bUseHourlyRateAlways", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bUseHourlyRateAlways", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strRights", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strRights", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bConsolidateTime", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bConsolidateTime", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_tinPrefWorkMode", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "tinPrefWorkMode", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef1", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef2", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef4", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFastLogin", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFastLogin", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lAuthorisationGroupID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lAuthorisationGroupID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lAuthorisationGroupID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lScaleID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lScaleID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lScaleID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lScaleID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lDepartmentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lDepartmentID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lDepartmentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lDepartmentID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bUseRounding", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bUseRounding", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strSyncFolder", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strSyncFolder", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strSyncFolder", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strSyncFolder", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bLoggedIn", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bLoggedIn", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lLastActivitiesCount", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLastActivitiesCount", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bLastActivitiesAutoRefresh", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bLastActivitiesAutoRefresh", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bShowProjectNo", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bShowProjectNo", System.Data.DataRowVersion.Original, null)});
            this.tEmployees.DeleteCommand = this.sqlDeleteCommand1;
            this.tEmployees.InsertCommand = this.sqlInsertCommand1;
            this.tEmployees.SelectCommand = this.sqlSelectCommand1;
            this.tEmployees.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tEmployees", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lEmployeeID", "lEmployeeID"),
                        new System.Data.Common.DataColumnMapping("lLanguageID", "lLanguageID"),
                        new System.Data.Common.DataColumnMapping("lPersonalNo", "lPersonalNo"),
                        new System.Data.Common.DataColumnMapping("strLogin", "strLogin"),
                        new System.Data.Common.DataColumnMapping("strPwd", "strPwd"),
                        new System.Data.Common.DataColumnMapping("strLastName", "strLastName"),
                        new System.Data.Common.DataColumnMapping("strFirstName", "strFirstName"),
                        new System.Data.Common.DataColumnMapping("dtEntryDate", "dtEntryDate"),
                        new System.Data.Common.DataColumnMapping("dtExitDate", "dtExitDate"),
                        new System.Data.Common.DataColumnMapping("strPhoneInternal", "strPhoneInternal"),
                        new System.Data.Common.DataColumnMapping("strPhoneDirect", "strPhoneDirect"),
                        new System.Data.Common.DataColumnMapping("strPhonePrivate", "strPhonePrivate"),
                        new System.Data.Common.DataColumnMapping("strPhoneMobile", "strPhoneMobile"),
                        new System.Data.Common.DataColumnMapping("strEMailOffice", "strEMailOffice"),
                        new System.Data.Common.DataColumnMapping("strEMailPrivate", "strEMailPrivate"),
                        new System.Data.Common.DataColumnMapping("strAddress1", "strAddress1"),
                        new System.Data.Common.DataColumnMapping("strAddress2", "strAddress2"),
                        new System.Data.Common.DataColumnMapping("strZipCode", "strZipCode"),
                        new System.Data.Common.DataColumnMapping("strResidence", "strResidence"),
                        new System.Data.Common.DataColumnMapping("strNation", "strNation"),
                        new System.Data.Common.DataColumnMapping("strNativePlace", "strNativePlace"),
                        new System.Data.Common.DataColumnMapping("dtBirthdate", "dtBirthdate"),
                        new System.Data.Common.DataColumnMapping("strOldAgeInsuranceNo", "strOldAgeInsuranceNo"),
                        new System.Data.Common.DataColumnMapping("decExternallyHourlyRate", "decExternallyHourlyRate"),
                        new System.Data.Common.DataColumnMapping("bUseHourlyRateAlways", "bUseHourlyRateAlways"),
                        new System.Data.Common.DataColumnMapping("strRights", "strRights"),
                        new System.Data.Common.DataColumnMapping("strRemarks", "strRemarks"),
                        new System.Data.Common.DataColumnMapping("bConsolidateTime", "bConsolidateTime"),
                        new System.Data.Common.DataColumnMapping("tinPrefWorkMode", "tinPrefWorkMode"),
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
                        new System.Data.Common.DataColumnMapping("bFastLogin", "bFastLogin"),
                        new System.Data.Common.DataColumnMapping("lAuthorisationGroupID", "lAuthorisationGroupID"),
                        new System.Data.Common.DataColumnMapping("lScaleID", "lScaleID"),
                        new System.Data.Common.DataColumnMapping("lDepartmentID", "lDepartmentID"),
                        new System.Data.Common.DataColumnMapping("bUseRounding", "bUseRounding"),
                        new System.Data.Common.DataColumnMapping("strSyncFolder", "strSyncFolder"),
                        new System.Data.Common.DataColumnMapping("bLoggedIn", "bLoggedIn"),
                        new System.Data.Common.DataColumnMapping("lLastActivitiesCount", "lLastActivitiesCount"),
                        new System.Data.Common.DataColumnMapping("bLastActivitiesAutoRefresh", "bLastActivitiesAutoRefresh"),
                        new System.Data.Common.DataColumnMapping("bShowProjectNo", "bShowProjectNo")})});
            this.tEmployees.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "SELECT     tMasterInvoiceState.*\r\nFROM         tMasterInvoiceState";
            this.sqlSelectCommand3.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand3
            // 
            this.sqlInsertCommand3.CommandText = "INSERT INTO [tMasterInvoiceState] ([strDesignation]) VALUES (@strDesignation);\r\n" +
                "SELECT lMasterInvoiceStateID, strDesignation FROM tMasterInvoiceState WHERE (lM" +
                "asterInvoiceStateID = SCOPE_IDENTITY())";
            this.sqlInsertCommand3.Connection = this.sqlConnection1;
            this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation")});
            // 
            // sqlUpdateCommand3
            // 
            this.sqlUpdateCommand3.CommandText = resources.GetString("sqlUpdateCommand3.CommandText");
            this.sqlUpdateCommand3.Connection = this.sqlConnection1;
            this.sqlUpdateCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
                        new System.Data.SqlClient.SqlParameter("@Original_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@lMasterInvoiceStateID", System.Data.SqlDbType.Int, 4, "lMasterInvoiceStateID")});
            // 
            // sqlDeleteCommand3
            // 
            this.sqlDeleteCommand3.CommandText = "DELETE FROM [tMasterInvoiceState] WHERE (([lMasterInvoiceStateID] = @Original_lM" +
                "asterInvoiceStateID) AND ([strDesignation] = @Original_strDesignation))";
            this.sqlDeleteCommand3.Connection = this.sqlConnection1;
            this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@Original_lMasterInvoiceStateID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lMasterInvoiceStateID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null)});
            // 
            // tMasterInvoiceState
            // 
            this.tMasterInvoiceState.DeleteCommand = this.sqlDeleteCommand3;
            this.tMasterInvoiceState.InsertCommand = this.sqlInsertCommand3;
            this.tMasterInvoiceState.SelectCommand = this.sqlSelectCommand3;
            this.tMasterInvoiceState.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tMasterInvoiceState", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lMasterInvoiceStateID", "lMasterInvoiceStateID"),
                        new System.Data.Common.DataColumnMapping("strDesignation", "strDesignation")})});
            this.tMasterInvoiceState.UpdateCommand = this.sqlUpdateCommand3;
            // 
            // sqlSelectCommand4
            // 
            this.sqlSelectCommand4.CommandText = "SELECT     tOrganizations.*\r\nFROM         tOrganizations";
            this.sqlSelectCommand4.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand4
            // 
            this.sqlInsertCommand4.CommandText = resources.GetString("sqlInsertCommand4.CommandText");
            this.sqlInsertCommand4.Connection = this.sqlConnection1;
            this.sqlInsertCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
                        new System.Data.SqlClient.SqlParameter("@strAddress1", System.Data.SqlDbType.VarChar, 0, "strAddress1"),
                        new System.Data.SqlClient.SqlParameter("@strAddress2", System.Data.SqlDbType.VarChar, 0, "strAddress2"),
                        new System.Data.SqlClient.SqlParameter("@strZipCode", System.Data.SqlDbType.VarChar, 0, "strZipCode"),
                        new System.Data.SqlClient.SqlParameter("@strResidence", System.Data.SqlDbType.VarChar, 0, "strResidence"),
                        new System.Data.SqlClient.SqlParameter("@strNation", System.Data.SqlDbType.VarChar, 0, "strNation"),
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
                        new System.Data.SqlClient.SqlParameter("@strRemarks", System.Data.SqlDbType.VarChar, 0, "strRemarks"),
                        new System.Data.SqlClient.SqlParameter("@strPhone", System.Data.SqlDbType.VarChar, 0, "strPhone"),
                        new System.Data.SqlClient.SqlParameter("@strFax", System.Data.SqlDbType.VarChar, 0, "strFax"),
                        new System.Data.SqlClient.SqlParameter("@strWebPageURL", System.Data.SqlDbType.VarChar, 0, "strWebPageURL"),
                        new System.Data.SqlClient.SqlParameter("@strImportID", System.Data.SqlDbType.VarChar, 0, "strImportID"),
                        new System.Data.SqlClient.SqlParameter("@bUseForInvoiceAddress", System.Data.SqlDbType.Bit, 0, "bUseForInvoiceAddress"),
                        new System.Data.SqlClient.SqlParameter("@strClientNo", System.Data.SqlDbType.VarChar, 0, "strClientNo")});
            // 
            // sqlUpdateCommand4
            // 
            this.sqlUpdateCommand4.CommandText = resources.GetString("sqlUpdateCommand4.CommandText");
            this.sqlUpdateCommand4.Connection = this.sqlConnection1;
            this.sqlUpdateCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
                        new System.Data.SqlClient.SqlParameter("@strAddress1", System.Data.SqlDbType.VarChar, 0, "strAddress1"),
                        new System.Data.SqlClient.SqlParameter("@strAddress2", System.Data.SqlDbType.VarChar, 0, "strAddress2"),
                        new System.Data.SqlClient.SqlParameter("@strZipCode", System.Data.SqlDbType.VarChar, 0, "strZipCode"),
                        new System.Data.SqlClient.SqlParameter("@strResidence", System.Data.SqlDbType.VarChar, 0, "strResidence"),
                        new System.Data.SqlClient.SqlParameter("@strNation", System.Data.SqlDbType.VarChar, 0, "strNation"),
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
                        new System.Data.SqlClient.SqlParameter("@strRemarks", System.Data.SqlDbType.VarChar, 0, "strRemarks"),
                        new System.Data.SqlClient.SqlParameter("@strPhone", System.Data.SqlDbType.VarChar, 0, "strPhone"),
                        new System.Data.SqlClient.SqlParameter("@strFax", System.Data.SqlDbType.VarChar, 0, "strFax"),
                        new System.Data.SqlClient.SqlParameter("@strWebPageURL", System.Data.SqlDbType.VarChar, 0, "strWebPageURL"),
                        new System.Data.SqlClient.SqlParameter("@strImportID", System.Data.SqlDbType.VarChar, 0, "strImportID"),
                        new System.Data.SqlClient.SqlParameter("@bUseForInvoiceAddress", System.Data.SqlDbType.Bit, 0, "bUseForInvoiceAddress"),
                        new System.Data.SqlClient.SqlParameter("@strClientNo", System.Data.SqlDbType.VarChar, 0, "strClientNo"),
                        new System.Data.SqlClient.SqlParameter("@Original_lOrganizationID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lOrganizationID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAddress1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strAddress2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strAddress2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAddress2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strZipCode", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strZipCode", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strZipCode", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strResidence", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strResidence", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strResidence", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strResidence", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strNation", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNation", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strNation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNation", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFreeDef4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef1", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef2", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef3", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_dtFreeDef4", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef1", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef1", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef2", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef2", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef3", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bFreeDef4", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bFreeDef4", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strRemarks", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strPhone", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strPhone", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strPhone", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strPhone", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strFax", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFax", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strFax", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFax", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strWebPageURL", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strWebPageURL", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strWebPageURL", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strWebPageURL", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strImportID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strImportID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strImportID", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strImportID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_bUseForInvoiceAddress", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bUseForInvoiceAddress", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_strClientNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strClientNo", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_strClientNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strClientNo", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@lOrganizationID", System.Data.SqlDbType.Int, 4, "lOrganizationID")});
            // 
            // sqlDeleteCommand4
            // 
            this.sqlDeleteCommand4.CommandText = resources.GetString("sqlDeleteCommand4.CommandText");
            this.sqlDeleteCommand4.Connection = this.sqlConnection1;
        }
    }
}
