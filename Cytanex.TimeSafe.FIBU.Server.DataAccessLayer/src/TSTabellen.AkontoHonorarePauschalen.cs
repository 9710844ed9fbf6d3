/*
 * Builds SQL commands for payment, fee and lump-sum tables, binds their parameters to row columns,
 * and attaches them to data adapters.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    
	
	#region Class TSTabellen
    /// <summary>
    /// Holds the data adapters for the TimeSafe Fibu Database
    /// </summary>
    public partial class TSTabellen : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Update and delete commands match rows by their originally loaded values, with IsNull
        /// parameters for nullable columns.
        /// </summary>
        private void InitializeComponentPart5()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.TSTabellen));
            global::System.Data.SqlClient.SqlParameter[] commandParameters;
            this.sqlSelectCommand10.CommandText = "SELECT     tAccPayments.*\r\nFROM         tAccPayments";
            this.sqlSelectCommand10.Connection = this.sqlConnection1;
            this.sqlInsertCommand10.CommandText = resources.GetString("sqlInsertCommand10.CommandText");
            this.sqlInsertCommand10.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param10 = this.sqlInsertCommand10.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams10 = {
									new global::System.Data.SqlClient.SqlParameter("@lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, "lAccPaymInvID"), 
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"),
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText")};
            param10.AddRange(consParams10);
            this.sqlUpdateCommand10.CommandText = resources.GetString("sqlUpdateCommand10.CommandText");
            this.sqlUpdateCommand10.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param11 = this.sqlUpdateCommand10.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams11 = {
									new global::System.Data.SqlClient.SqlParameter("@lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, "lAccPaymInvID"), 
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"),
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"),
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText"), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lAccPaymentID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lAccPaymentID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lAccPaymInvID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
									new global::System.Data.SqlClient.SqlParameter("@Original_lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lAccPaymInvID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@lAccPaymentID", global::System.Data.SqlDbType.Int, 4, "lAccPaymentID")};
            param11.AddRange(consParams11);
            this.sqlDeleteCommand10.CommandText = resources.GetString("sqlDeleteCommand10.CommandText");
            this.sqlDeleteCommand10.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param12 = this.sqlDeleteCommand10.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams12 = {
									new global::System.Data.SqlClient.SqlParameter("@Original_lAccPaymentID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lAccPaymentID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lAccPaymInvID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lAccPaymInvID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lAccPaymInvID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null)};
            param12.AddRange(consParams12);
            this.tAccPayments.DeleteCommand = this.sqlDeleteCommand10;
            this.tAccPayments.InsertCommand = this.sqlInsertCommand10;
            this.tAccPayments.SelectCommand = this.sqlSelectCommand10;
            global::System.Data.Common.DataTableMappingCollection tableMappings11 = this.tAccPayments.TableMappings;
            global::System.Data.Common.DataTableMapping[] mappings11 = {new global::System.Data.Common.DataTableMapping("Table", "tAccPayments", new global::System.Data.Common.DataColumnMapping[] {
																																					new global::System.Data.Common.DataColumnMapping("lAccPaymentID", "lAccPaymentID"),
																																					new global::System.Data.Common.DataColumnMapping("lAccPaymInvID", "lAccPaymInvID"),
																																					new global::System.Data.Common.DataColumnMapping("lInvoiceID", "lInvoiceID"),
																																					new global::System.Data.Common.DataColumnMapping("lProjectID", "lProjectID"),
																																					new global::System.Data.Common.DataColumnMapping("lCurrencyID", "lCurrencyID"),
																																					new global::System.Data.Common.DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
																																					new global::System.Data.Common.DataColumnMapping("lIncomeAccountID", "lIncomeAccountID"),
																																					new global::System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
																																					new global::System.Data.Common.DataColumnMapping("dtDueDate", "dtDueDate"),
																																					new global::System.Data.Common.DataColumnMapping("decTaxRate", "decTaxRate"),
																																					new global::System.Data.Common.DataColumnMapping("strText", "strText"),
																																					new global::System.Data.Common.DataColumnMapping("strIntText", "strIntText")})};
            tableMappings11.AddRange(mappings11);
            this.tAccPayments.UpdateCommand = this.sqlUpdateCommand10;
            this.sqlSelectCommand11.CommandText = "SELECT     tFeeTasks.*\r\nFROM         tFeeTasks";
            this.sqlSelectCommand11.Connection = this.sqlConnection1;
            this.sqlInsertCommand11.CommandText = resources.GetString("sqlInsertCommand11.CommandText");
            this.sqlInsertCommand11.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param13 = this.sqlInsertCommand11.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams13 = {
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
									new global::System.Data.SqlClient.SqlParameter("@bActive", global::System.Data.SqlDbType.Bit, 0, "bActive"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.DateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@lInterval", global::System.Data.SqlDbType.Int, 0, "lInterval"), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText")};
            param13.AddRange(consParams13);
            this.sqlUpdateCommand11.CommandText = resources.GetString("sqlUpdateCommand11.CommandText");
            this.sqlUpdateCommand11.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param14 = this.sqlUpdateCommand11.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams14 = {
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
									new global::System.Data.SqlClient.SqlParameter("@bActive", global::System.Data.SqlDbType.Bit, 0, "bActive"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.DateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@lInterval", global::System.Data.SqlDbType.Int, 0, "lInterval"), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText"), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeTaskID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeTaskID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_bActive", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bActive", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInterval", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInterval", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@lFeeTaskID", global::System.Data.SqlDbType.Int, 4, "lFeeTaskID")};
            param14.AddRange(consParams14);
            this.sqlDeleteCommand11.CommandText = resources.GetString("sqlDeleteCommand11.CommandText");
            this.sqlDeleteCommand11.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param15 = this.sqlDeleteCommand11.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams15 = {
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeTaskID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeTaskID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_bActive", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bActive", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInterval", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInterval", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null)};
            param15.AddRange(consParams15);
            this.tFeeTasks.DeleteCommand = this.sqlDeleteCommand11;
            this.tFeeTasks.InsertCommand = this.sqlInsertCommand11;
            this.tFeeTasks.SelectCommand = this.sqlSelectCommand11;
            global::System.Data.Common.DataTableMappingCollection tableMappings12 = this.tFeeTasks.TableMappings;
            global::System.Data.Common.DataTableMapping[] mappings12 = {new global::System.Data.Common.DataTableMapping("Table", "tFeeTasks", new global::System.Data.Common.DataColumnMapping[] {
																																				new global::System.Data.Common.DataColumnMapping("lFeeTaskID", "lFeeTaskID"),
																																				new global::System.Data.Common.DataColumnMapping("lProjectID", "lProjectID"),
																																				new global::System.Data.Common.DataColumnMapping("lCurrencyID", "lCurrencyID"),
																																				new global::System.Data.Common.DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
																																				new global::System.Data.Common.DataColumnMapping("lIncomeAccountID", "lIncomeAccountID"),
																																				new global::System.Data.Common.DataColumnMapping("bActive", "bActive"),
																																				new global::System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
																																				new global::System.Data.Common.DataColumnMapping("dtDueDate", "dtDueDate"),
																																				new global::System.Data.Common.DataColumnMapping("lInterval", "lInterval"),
																																				new global::System.Data.Common.DataColumnMapping("strText", "strText"),
																																				new global::System.Data.Common.DataColumnMapping("strIntText", "strIntText")})};
            tableMappings12.AddRange(mappings12);
            this.tFeeTasks.UpdateCommand = this.sqlUpdateCommand11;
            this.sqlSelectCommand12.CommandText = "SELECT     tFees.*\r\nFROM         tFees";
            this.sqlInsertCommand12.CommandText = resources.GetString("sqlInsertCommand12.CommandText");
            global::System.Data.SqlClient.SqlParameterCollection param16 = this.sqlInsertCommand12.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams16 = {
									new global::System.Data.SqlClient.SqlParameter("@lFeeTaskID", global::System.Data.SqlDbType.Int, 0, "lFeeTaskID"), 
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtInvoicedAt", global::System.Data.SqlDbType.SmallDateTime, 0, "dtInvoicedAt"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText")};
            param16.AddRange(consParams16);
            this.sqlUpdateCommand12.CommandText = resources.GetString("sqlUpdateCommand12.CommandText");
            global::System.Data.SqlClient.SqlParameterCollection param17 = this.sqlUpdateCommand12.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams17 = {
									new global::System.Data.SqlClient.SqlParameter("@lFeeTaskID", global::System.Data.SqlDbType.Int, 0, "lFeeTaskID"), 
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtInvoicedAt", global::System.Data.SqlDbType.SmallDateTime, 0, "dtInvoicedAt"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText"), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeTaskID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeTaskID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_dtInvoicedAt", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtInvoicedAt", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtInvoicedAt", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtInvoicedAt", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@lFeeID", global::System.Data.SqlDbType.Int, 4, "lFeeID")};
            param17.AddRange(consParams17);
            this.sqlDeleteCommand12.CommandText = resources.GetString("sqlDeleteCommand12.CommandText");
            global::System.Data.SqlClient.SqlParameterCollection param18 = this.sqlDeleteCommand12.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams18 = {
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lFeeTaskID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lFeeTaskID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_dtInvoicedAt", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtInvoicedAt", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_dtInvoicedAt", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtInvoicedAt", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null)};
            param18.AddRange(consParams18);
            this.tFees.DeleteCommand = this.sqlDeleteCommand12;
            this.tFees.InsertCommand = this.sqlInsertCommand12;
            this.tFees.SelectCommand = this.sqlSelectCommand12;
            global::System.Data.Common.DataTableMappingCollection tableMappings13 = this.tFees.TableMappings;
            global::System.Data.Common.DataTableMapping[] mappings13 = {new global::System.Data.Common.DataTableMapping("Table", "tFees", new global::System.Data.Common.DataColumnMapping[] {
																																			new global::System.Data.Common.DataColumnMapping("lFeeID", "lFeeID"),
																																			new global::System.Data.Common.DataColumnMapping("lFeeTaskID", "lFeeTaskID"),
																																			new global::System.Data.Common.DataColumnMapping("lInvoiceID", "lInvoiceID"),
																																			new global::System.Data.Common.DataColumnMapping("lCurrencyID", "lCurrencyID"),
																																			new global::System.Data.Common.DataColumnMapping("dtDueDate", "dtDueDate"),
																																			new global::System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
																																			new global::System.Data.Common.DataColumnMapping("dtInvoicedAt", "dtInvoicedAt"),
																																			new global::System.Data.Common.DataColumnMapping("decTaxRate", "decTaxRate"),
																																			new global::System.Data.Common.DataColumnMapping("strText", "strText"),
																																			new global::System.Data.Common.DataColumnMapping("strIntText", "strIntText")})};
            tableMappings13.AddRange(mappings13);
            this.tFees.UpdateCommand = this.sqlUpdateCommand12;
            this.sqlSelectCommand13.CommandText = "SELECT     tLumpSums.*\r\nFROM         tLumpSums";
            this.sqlSelectCommand13.Connection = this.sqlConnection1;
            this.sqlInsertCommand13.CommandText = resources.GetString("sqlInsertCommand13.CommandText");
            this.sqlInsertCommand13.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param19 = this.sqlInsertCommand13.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams19 = {
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText")};
            param19.AddRange(consParams19);
            this.sqlUpdateCommand13.CommandText = resources.GetString("sqlUpdateCommand13.CommandText");
            this.sqlUpdateCommand13.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param20 = this.sqlUpdateCommand13.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams20 = {
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"), 
									new global::System.Data.SqlClient.SqlParameter("@decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDueDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null), 
									new global::System.Data.SqlClient.SqlParameter("@strText", global::System.Data.SqlDbType.VarChar, 0, "strText"), 
									new global::System.Data.SqlClient.SqlParameter("@strIntText", global::System.Data.SqlDbType.VarChar, 0, "strIntText"), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lLumpSumID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lLumpSumID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@lLumpSumID", global::System.Data.SqlDbType.Int, 4, "lLumpSumID")};
            param20.AddRange(consParams20);
            this.sqlDeleteCommand13.CommandText = resources.GetString("sqlDeleteCommand13.CommandText");
            this.sqlDeleteCommand13.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param21 = this.sqlDeleteCommand13.Parameters;
            global::System.Data.SqlClient.SqlParameter[] consParams21 = {
									new global::System.Data.SqlClient.SqlParameter("@Original_lLumpSumID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lLumpSumID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decAmount", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmount", global::System.Data.DataRowVersion.Original, null),
									new global::System.Data.SqlClient.SqlParameter("@Original_dtDueDate", global::System.Data.SqlDbType.SmallDateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtDueDate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_decTaxRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTaxRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strText", global::System.Data.DataRowVersion.Original, null), 
									new global::System.Data.SqlClient.SqlParameter("@IsNull_strIntText", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, true, null, "", "", ""), 
									new global::System.Data.SqlClient.SqlParameter("@Original_strIntText", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strIntText", global::System.Data.DataRowVersion.Original, null)};
            param21.AddRange(consParams21);
            this.tLumpSums.DeleteCommand = this.sqlDeleteCommand13;
            this.tLumpSums.InsertCommand = this.sqlInsertCommand13;
            this.tLumpSums.SelectCommand = this.sqlSelectCommand13;
            global::System.Data.Common.DataTableMappingCollection tableMappings14 = this.tLumpSums.TableMappings;
            global::System.Data.Common.DataTableMapping[] mappings14 = {new global::System.Data.Common.DataTableMapping("Table", "tLumpSums", new global::System.Data.Common.DataColumnMapping[] {
																																					new global::System.Data.Common.DataColumnMapping("lLumpSumID", "lLumpSumID"),
																																					new global::System.Data.Common.DataColumnMapping("lInvoiceID", "lInvoiceID"),
																																					new global::System.Data.Common.DataColumnMapping("lProjectID", "lProjectID"),
																																					new global::System.Data.Common.DataColumnMapping("lCurrencyID", "lCurrencyID"),
																																					new global::System.Data.Common.DataColumnMapping("lTaxKeyID", "lTaxKeyID"),
																																					new global::System.Data.Common.DataColumnMapping("lIncomeAccountID", "lIncomeAccountID"),
																																					new global::System.Data.Common.DataColumnMapping("decAmount", "decAmount"),
																																					new global::System.Data.Common.DataColumnMapping("dtDueDate", "dtDueDate"),
																																					new global::System.Data.Common.DataColumnMapping("decTaxRate", "decTaxRate"),
																																					new global::System.Data.Common.DataColumnMapping("strText", "strText"),
																																					new global::System.Data.Common.DataColumnMapping("strIntText", "strIntText")})};
            tableMappings14.AddRange(mappings14);
            this.tLumpSums.UpdateCommand = this.sqlUpdateCommand13;
            this.sqlSelectCommand14.CommandText = "SELECT     tExpenseServices.*\r\nFROM         tExpenseServices";
            this.sqlSelectCommand14.Connection = this.sqlConnection1;
            this.sqlInsertCommand14.CommandText = resources.GetString("sqlInsertCommand14.CommandText");
            this.sqlInsertCommand14.Connection = this.sqlConnection1;
            global::System.Data.SqlClient.SqlParameterCollection param22 = this.sqlInsertCommand14.Parameters;
            commandParameters = new global::System.Data.SqlClient.SqlParameter[] {
									new global::System.Data.SqlClient.SqlParameter("@lInvoiceID", global::System.Data.SqlDbType.Int, 0, "lInvoiceID"), 
									new global::System.Data.SqlClient.SqlParameter("@lStructureID", global::System.Data.SqlDbType.Int, 0, "lStructureID"), 
									new global::System.Data.SqlClient.SqlParameter("@lEmployeeID", global::System.Data.SqlDbType.Int, 0, "lEmployeeID"),
									new global::System.Data.SqlClient.SqlParameter("@lMasterExpenseID", global::System.Data.SqlDbType.Int, 0, "lMasterExpenseID"), 
									new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"), 
									new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
									new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
									new global::System.Data.SqlClient.SqlParameter("@dtDate", global::System.Data.SqlDbType.SmallDateTime, 0, "dtDate"), 
									new global::System.Data.SqlClient.SqlParameter("@decQuantity", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decQuantity", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@decInternallyCosts", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decInternallyCosts", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@decExternallyCosts", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decExternallyCosts", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@decAmountInvoiced", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decAmountInvoiced", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@decTaxRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 9, 2, "decTaxRate", global::System.Data.DataRowVersion.Current, null),
									new global::System.Data.SqlClient.SqlParameter("@bForInvoice", global::System.Data.SqlDbType.Bit, 0, "bForInvoice"),
									new global::System.Data.SqlClient.SqlParameter("@strRemarks", global::System.Data.SqlDbType.VarChar, 0, "strRemarks"),
									new global::System.Data.SqlClient.SqlParameter("@dtCleared", global::System.Data.SqlDbType.SmallDateTime, 0, "dtCleared"),
									new global::System.Data.SqlClient.SqlParameter("@strIntRemarks", global::System.Data.SqlDbType.VarChar, 0, "strIntRemarks")};
            param22.AddRange(commandParameters);
            this.sqlUpdateCommand14.CommandText = resources.GetString("sqlUpdateCommand14.CommandText");
            this.sqlUpdateCommand14.Connection = this.sqlConnection1;
        }
    }
	#endregion
}
