using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Cytanex.EAP.Common;
using Cytanex.EAP.DataAccessLayer;

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
	public partial class TSTabellen : Component
	{
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            // 
            // sqlInsertCommand2
            // 
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lContactID", System.Data.SqlDbType.Int, 0, "lContactID"),
            new System.Data.SqlClient.SqlParameter("@lTaxKeyID", System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
            new System.Data.SqlClient.SqlParameter("@lBrokerID", System.Data.SqlDbType.Int, 0, "lBrokerID"),
            new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
            new System.Data.SqlClient.SqlParameter("@lProjectTypeID", System.Data.SqlDbType.Int, 0, "lProjectTypeID"),
            new System.Data.SqlClient.SqlParameter("@lCostUnitID", System.Data.SqlDbType.Int, 0, "lCostUnitID"),
            new System.Data.SqlClient.SqlParameter("@strProjectNo", System.Data.SqlDbType.VarChar, 0, "strProjectNo"),
            new System.Data.SqlClient.SqlParameter("@dtCreation", System.Data.SqlDbType.SmallDateTime, 0, "dtCreation"),
            new System.Data.SqlClient.SqlParameter("@dtOrder", System.Data.SqlDbType.SmallDateTime, 0, "dtOrder"),
            new System.Data.SqlClient.SqlParameter("@dtStart", System.Data.SqlDbType.SmallDateTime, 0, "dtStart"),
            new System.Data.SqlClient.SqlParameter("@dtEnd", System.Data.SqlDbType.SmallDateTime, 0, "dtEnd"),
            new System.Data.SqlClient.SqlParameter("@tinState", System.Data.SqlDbType.TinyInt, 0, "tinState"),
            new System.Data.SqlClient.SqlParameter("@bTimeServicesInvoicible", System.Data.SqlDbType.Bit, 0, "bTimeServicesInvoicible"),
            new System.Data.SqlClient.SqlParameter("@bExpenseServicesInvoicible", System.Data.SqlDbType.Bit, 0, "bExpenseServicesInvoicible"),
            new System.Data.SqlClient.SqlParameter("@bVisibleForAll", System.Data.SqlDbType.Bit, 0, "bVisibleForAll"),
            new System.Data.SqlClient.SqlParameter("@strNotice1", System.Data.SqlDbType.VarChar, 0, "strNotice1"),
            new System.Data.SqlClient.SqlParameter("@strNotice1Title", System.Data.SqlDbType.VarChar, 0, "strNotice1Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice2", System.Data.SqlDbType.VarChar, 0, "strNotice2"),
            new System.Data.SqlClient.SqlParameter("@strNotice2Title", System.Data.SqlDbType.VarChar, 0, "strNotice2Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice3", System.Data.SqlDbType.VarChar, 0, "strNotice3"),
            new System.Data.SqlClient.SqlParameter("@strNotice3Title", System.Data.SqlDbType.VarChar, 0, "strNotice3Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice4", System.Data.SqlDbType.VarChar, 0, "strNotice4"),
            new System.Data.SqlClient.SqlParameter("@strNotice4Title", System.Data.SqlDbType.VarChar, 0, "strNotice4Title"),
            new System.Data.SqlClient.SqlParameter("@bProductive", System.Data.SqlDbType.Bit, 0, "bProductive"),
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
            new System.Data.SqlClient.SqlParameter("@bNoTax", System.Data.SqlDbType.Bit, 0, "bNoTax"),
            new System.Data.SqlClient.SqlParameter("@strInvoiceAddress", System.Data.SqlDbType.VarChar, 0, "strInvoiceAddress"),
            new System.Data.SqlClient.SqlParameter("@decTimeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decExpBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decMaterialBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decLumpSumBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decLumpSumBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decTimeBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decExpBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decMaterialBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRate", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decFeeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decFeeBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@lIncomeAccountID", System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
            new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@bDoNotBookToFIBU", System.Data.SqlDbType.Bit, 0, "bDoNotBookToFIBU"),
            new System.Data.SqlClient.SqlParameter("@decHourlyRateDefault", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRateDefault", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@lMasterInvCondID", System.Data.SqlDbType.Int, 0, "lMasterInvCondID")});
            // 
            // sqlSelectCommand3
            // 
            this.sqlCommand3.CommandText = "SELECT     tProjects.*\r\nFROM         tProjects";
            this.sqlCommand3.Connection = this.sqlConnection1;
            // 
            // sqlUpdateCommand4
            // 
            this.sqlCommand4.CommandText = resources.GetString("sqlCommand4.CommandText");
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@lContactID", System.Data.SqlDbType.Int, 0, "lContactID"),
            new System.Data.SqlClient.SqlParameter("@lTaxKeyID", System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
            new System.Data.SqlClient.SqlParameter("@lBrokerID", System.Data.SqlDbType.Int, 0, "lBrokerID"),
            new System.Data.SqlClient.SqlParameter("@lCurrencyID", System.Data.SqlDbType.Int, 0, "lCurrencyID"),
            new System.Data.SqlClient.SqlParameter("@lProjectTypeID", System.Data.SqlDbType.Int, 0, "lProjectTypeID"),
            new System.Data.SqlClient.SqlParameter("@lCostUnitID", System.Data.SqlDbType.Int, 0, "lCostUnitID"),
            new System.Data.SqlClient.SqlParameter("@strProjectNo", System.Data.SqlDbType.VarChar, 0, "strProjectNo"),
            new System.Data.SqlClient.SqlParameter("@dtCreation", System.Data.SqlDbType.SmallDateTime, 0, "dtCreation"),
            new System.Data.SqlClient.SqlParameter("@dtOrder", System.Data.SqlDbType.SmallDateTime, 0, "dtOrder"),
            new System.Data.SqlClient.SqlParameter("@dtStart", System.Data.SqlDbType.SmallDateTime, 0, "dtStart"),
            new System.Data.SqlClient.SqlParameter("@dtEnd", System.Data.SqlDbType.SmallDateTime, 0, "dtEnd"),
            new System.Data.SqlClient.SqlParameter("@tinState", System.Data.SqlDbType.TinyInt, 0, "tinState"),
            new System.Data.SqlClient.SqlParameter("@bTimeServicesInvoicible", System.Data.SqlDbType.Bit, 0, "bTimeServicesInvoicible"),
            new System.Data.SqlClient.SqlParameter("@bExpenseServicesInvoicible", System.Data.SqlDbType.Bit, 0, "bExpenseServicesInvoicible"),
            new System.Data.SqlClient.SqlParameter("@bVisibleForAll", System.Data.SqlDbType.Bit, 0, "bVisibleForAll"),
            new System.Data.SqlClient.SqlParameter("@strNotice1", System.Data.SqlDbType.VarChar, 0, "strNotice1"),
            new System.Data.SqlClient.SqlParameter("@strNotice1Title", System.Data.SqlDbType.VarChar, 0, "strNotice1Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice2", System.Data.SqlDbType.VarChar, 0, "strNotice2"),
            new System.Data.SqlClient.SqlParameter("@strNotice2Title", System.Data.SqlDbType.VarChar, 0, "strNotice2Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice3", System.Data.SqlDbType.VarChar, 0, "strNotice3"),
            new System.Data.SqlClient.SqlParameter("@strNotice3Title", System.Data.SqlDbType.VarChar, 0, "strNotice3Title"),
            new System.Data.SqlClient.SqlParameter("@strNotice4", System.Data.SqlDbType.VarChar, 0, "strNotice4"),
            new System.Data.SqlClient.SqlParameter("@strNotice4Title", System.Data.SqlDbType.VarChar, 0, "strNotice4Title"),
            new System.Data.SqlClient.SqlParameter("@bProductive", System.Data.SqlDbType.Bit, 0, "bProductive"),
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
            new System.Data.SqlClient.SqlParameter("@bNoTax", System.Data.SqlDbType.Bit, 0, "bNoTax"),
            new System.Data.SqlClient.SqlParameter("@strInvoiceAddress", System.Data.SqlDbType.VarChar, 0, "strInvoiceAddress"),
            new System.Data.SqlClient.SqlParameter("@decTimeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decExpBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decMaterialBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decLumpSumBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decLumpSumBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decTimeBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decExpBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decMaterialBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetExp", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRate", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@decFeeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decFeeBudgetInc", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@lIncomeAccountID", System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
            new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@bDoNotBookToFIBU", System.Data.SqlDbType.Bit, 0, "bDoNotBookToFIBU"),
            new System.Data.SqlClient.SqlParameter("@decHourlyRateDefault", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRateDefault", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@lMasterInvCondID", System.Data.SqlDbType.Int, 0, "lMasterInvCondID"),
            new System.Data.SqlClient.SqlParameter("@Original_lProjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lContactID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lContactID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lTaxKeyID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lTaxKeyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lBrokerID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lBrokerID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lBrokerID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lBrokerID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCurrencyID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lProjectTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lProjectTypeID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lProjectTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lProjectTypeID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lCostUnitID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCostUnitID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strProjectNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strProjectNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_dtCreation", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtCreation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtOrder", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtOrder", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtOrder", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtOrder", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtStart", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtStart", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtStart", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtStart", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_dtEnd", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "dtEnd", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_dtEnd", System.Data.SqlDbType.SmallDateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dtEnd", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_tinState", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "tinState", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bTimeServicesInvoicible", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bTimeServicesInvoicible", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bExpenseServicesInvoicible", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bExpenseServicesInvoicible", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bVisibleForAll", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bVisibleForAll", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice1", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice1", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice1", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice1Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice1Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice1Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice1Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice2", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice2", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice2", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice2", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice2Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice2Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice2Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice2Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice3", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice3", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice3", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice3", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice3Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice3Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice3Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice3Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice4", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice4", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice4", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strNotice4Title", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strNotice4Title", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strNotice4Title", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strNotice4Title", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bProductive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bProductive", System.Data.DataRowVersion.Original, null),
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
            new System.Data.SqlClient.SqlParameter("@Original_bNoTax", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bNoTax", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceAddress", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceAddress", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strInvoiceAddress", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceAddress", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decTimeBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decExpBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decExpBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decMaterialBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decLumpSumBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decLumpSumBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decLumpSumBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decLumpSumBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decTimeBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decTimeBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decExpBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decExpBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decExpBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetExp", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decMaterialBudgetExp", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetExp", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decMaterialBudgetExp", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decHourlyRate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decHourlyRate", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decFeeBudgetInc", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decFeeBudgetInc", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decFeeBudgetInc", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decFeeBudgetInc", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lIncomeAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lIncomeAccountID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lIncomeAccountID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bDoNotBookToFIBU", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bDoNotBookToFIBU", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRateDefault", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "decHourlyRateDefault", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_decHourlyRateDefault", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(9)), ((byte)(2)), "decHourlyRateDefault", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_lMasterInvCondID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lMasterInvCondID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@lProjectID", System.Data.SqlDbType.Int, 4, "lProjectID")});
            // 
            // tCostUnit
            // 
            this.tCostUnit.DeleteCommand = this.sqlCommand5;
            this.tCostUnit.InsertCommand = this.sqlCommand6;
            this.tCostUnit.SelectCommand = this.sqlCommand7;
            this.tCostUnit.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tCostUnit", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lCostUnitID", "lCostUnitID"),
                        new System.Data.Common.DataColumnMapping("strCostUnitNo", "strCostUnitNo"),
                        new System.Data.Common.DataColumnMapping("strDesignation", "strDesignation"),
                        new System.Data.Common.DataColumnMapping("bActive", "bActive")})});
            this.tCostUnit.UpdateCommand = this.sqlCommand8;
            // 
            // sqlDeleteCommand5
            // 
            this.sqlCommand5.CommandText = resources.GetString("sqlCommand5.CommandText");
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCostUnitID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strCostUnitNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strCostUnitNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bActive", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlInsertCommand6
            // 
            this.sqlCommand6.CommandText = resources.GetString("sqlCommand6.CommandText");
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@strCostUnitNo", System.Data.SqlDbType.VarChar, 0, "strCostUnitNo"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive")});
            // 
            // sqlSelectCommand7
            // 
            this.sqlCommand7.CommandText = "SELECT     tCostUnit.*\r\nFROM         tCostUnit";
            this.sqlCommand7.Connection = this.sqlConnection1;
            // 
            // sqlUpdateCommand8
            // 
            this.sqlCommand8.CommandText = resources.GetString("sqlCommand8.CommandText");
            this.sqlCommand8.Connection = this.sqlConnection1;
            this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@strCostUnitNo", System.Data.SqlDbType.VarChar, 0, "strCostUnitNo"),
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@bActive", System.Data.SqlDbType.Bit, 0, "bActive"),
            new System.Data.SqlClient.SqlParameter("@Original_lCostUnitID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lCostUnitID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strCostUnitNo", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strCostUnitNo", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_bActive", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bActive", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@lCostUnitID", System.Data.SqlDbType.Int, 4, "lCostUnitID")});
            // 
            // tInvoiceRptDefinition
            // 
            this.tInvoiceRptDefinition.DeleteCommand = this.sqlCommand9;
            this.tInvoiceRptDefinition.InsertCommand = this.sqlCommand10;
            this.tInvoiceRptDefinition.SelectCommand = this.sqlCommand11;
            this.tInvoiceRptDefinition.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tInvoiceRptDefinition", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("lInvoiceRptDefinitionID", "lInvoiceRptDefinitionID"),
                        new System.Data.Common.DataColumnMapping("strDesignation", "strDesignation"),
                        new System.Data.Common.DataColumnMapping("strInvoiceText", "strInvoiceText"),
                        new System.Data.Common.DataColumnMapping("strInvoiceRemarks", "strInvoiceRemarks"),
                        new System.Data.Common.DataColumnMapping("strTimeServices", "strTimeServices"),
                        new System.Data.Common.DataColumnMapping("strExpServices", "strExpServices"),
                        new System.Data.Common.DataColumnMapping("strMatServices", "strMatServices"),
                        new System.Data.Common.DataColumnMapping("strLumpSums", "strLumpSums"),
                        new System.Data.Common.DataColumnMapping("strFees", "strFees"),
                        new System.Data.Common.DataColumnMapping("strProjectLabel", "strProjectLabel"),
                        new System.Data.Common.DataColumnMapping("strAccPayments", "strAccPayments"),
                        new System.Data.Common.DataColumnMapping("strTaxRate", "strTaxRate"),
                        new System.Data.Common.DataColumnMapping("lLanguageID", "lLanguageID")})});
            this.tInvoiceRptDefinition.UpdateCommand = this.sqlCommand12;
            // 
            // sqlDeleteCommand9
            // 
            this.sqlCommand9.CommandText = resources.GetString("sqlCommand9.CommandText");
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_strDesignation", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strDesignation", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceText", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strInvoiceText", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceText", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceRemarks", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvoiceRemarks", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strTimeServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strTimeServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTimeServices", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strExpServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strExpServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strExpServices", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strMatServices", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strMatServices", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strMatServices", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strLumpSums", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strLumpSums", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strLumpSums", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strFees", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strFees", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strFees", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strProjectLabel", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strProjectLabel", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strProjectLabel", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strAccPayments", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strAccPayments", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strAccPayments", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_strTaxRate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_strTaxRate", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strTaxRate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlInsertCommand10
            // 
            this.sqlCommand10.CommandText = resources.GetString("sqlCommand10.CommandText");
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@strDesignation", System.Data.SqlDbType.VarChar, 0, "strDesignation"),
            new System.Data.SqlClient.SqlParameter("@strInvoiceText", System.Data.SqlDbType.VarChar, 0, "strInvoiceText"),
            new System.Data.SqlClient.SqlParameter("@strInvoiceRemarks", System.Data.SqlDbType.VarChar, 0, "strInvoiceRemarks"),
            new System.Data.SqlClient.SqlParameter("@strTimeServices", System.Data.SqlDbType.VarChar, 0, "strTimeServices"),
            new System.Data.SqlClient.SqlParameter("@strExpServices", System.Data.SqlDbType.VarChar, 0, "strExpServices"),
            new System.Data.SqlClient.SqlParameter("@strMatServices", System.Data.SqlDbType.VarChar, 0, "strMatServices"),
            new System.Data.SqlClient.SqlParameter("@strLumpSums", System.Data.SqlDbType.VarChar, 0, "strLumpSums"),
            new System.Data.SqlClient.SqlParameter("@strFees", System.Data.SqlDbType.VarChar, 0, "strFees"),
            new System.Data.SqlClient.SqlParameter("@strProjectLabel", System.Data.SqlDbType.VarChar, 0, "strProjectLabel"),
            new System.Data.SqlClient.SqlParameter("@strAccPayments", System.Data.SqlDbType.VarChar, 0, "strAccPayments"),
            new System.Data.SqlClient.SqlParameter("@strTaxRate", System.Data.SqlDbType.VarChar, 0, "strTaxRate"),
            new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID")});
            // 
            // sqlSelectCommand11
            // 
            this.sqlCommand11.CommandText = "SELECT     tInvoiceRptDefinition.*\r\nFROM         tInvoiceRptDefinition";
            this.sqlCommand11.Connection = this.sqlConnection1;
            // 
            // sqlUpdateCommand12
            // 
            this.sqlCommand12.CommandText = resources.GetString("sqlCommand12.CommandText");
            this.sqlCommand12.Connection = this.sqlConnection1;
        }		
	}
}
