/*
 * Sets up the SQL commands, column mapping and parameters a data adapter uses to read and write
 * the tInvoiceRptFile table. Update and delete match each row's original values.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    #region Using Directives


    using System.ComponentModel;
    using System.Text;
    using System.Data.SqlClient;
    using System.Data;

    using Cytanex.EAP.DataAccessLayer;
    using Cytanex.TimeSafe.FIBU.Common;


    #endregion

    #region TSTabellen Klasse

    /// <summary>
    ///	Description of TStabellen.
    /// </summary>
    public partial class TSTabellen : System.ComponentModel.Component
    {
        #region InitializeComponent-Automatisch erstellter Code

        #region Member


        #endregion

        #region Konstruktion

        /// <summary>
        /// Only sets properties, so sqlCommand12–16, tInvoiceRptFile and sqlConnection1 must
        /// already exist. The SQL for commands 13, 14 and 16 is loaded from the class resources.
        /// </summary>
        private void InitializeComponentPart9() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSTabellen));
            System.Data.SqlClient.SqlParameter[] selectParameters;
            System.Data.Common.DataTableMapping[] tableMappings;
            System.Data.Common.DataColumnMapping[] columnMappings;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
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
                        new System.Data.SqlClient.SqlParameter("@lLanguageID", System.Data.SqlDbType.Int, 0, "lLanguageID"),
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
                        new System.Data.SqlClient.SqlParameter("@Original_lLanguageID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lLanguageID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 4, "lInvoiceRptDefinitionID")});

            this.tInvoiceRptFile.DeleteCommand = this.sqlCommand13;
            this.tInvoiceRptFile.InsertCommand = this.sqlCommand14;
            this.tInvoiceRptFile.SelectCommand = this.sqlCommand15;
            tableMappings = new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "tInvoiceRptFile", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("lPrinterID", "lPrinterID"),
                                new System.Data.Common.DataColumnMapping("strInvRptFile", "strInvRptFile"),
                                new System.Data.Common.DataColumnMapping("lSheetType", "lSheetType"),
                                new System.Data.Common.DataColumnMapping("lIndRptID", "lIndRptID"),
                                new System.Data.Common.DataColumnMapping("lInvoiceRptDefinitionID", "lInvoiceRptDefinitionID")})};
            this.tInvoiceRptFile.TableMappings.AddRange(tableMappings);
            this.tInvoiceRptFile.UpdateCommand = this.sqlCommand16;
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = resources.GetString("sqlCommand13.CommandText");
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@IsNull_lPrinterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lPrinterID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lPrinterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lPrinterID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvRptFile", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvRptFile", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lSheetType", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lSheetType", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lIndRptID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lIndRptID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lIndRptID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lIndRptID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlCommand14
            // 
            this.sqlCommand14.CommandText = resources.GetString("sqlCommand14.CommandText");
            this.sqlCommand14.Connection = this.sqlConnection1;
            this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lPrinterID", System.Data.SqlDbType.Int, 0, "lPrinterID"),
                        new System.Data.SqlClient.SqlParameter("@strInvRptFile", System.Data.SqlDbType.VarChar, 0, "strInvRptFile"),
                        new System.Data.SqlClient.SqlParameter("@lSheetType", System.Data.SqlDbType.Int, 0, "lSheetType"),
                        new System.Data.SqlClient.SqlParameter("@lIndRptID", System.Data.SqlDbType.Int, 0, "lIndRptID"),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID")});
            // 
            // sqlCommand15
            // 
            this.sqlCommand15.CommandText = "SELECT     tInvoiceRptFile.*\r\nFROM         tInvoiceRptFile";
            this.sqlCommand15.Connection = this.sqlConnection1;
            // 
            // sqlCommand16
            // 
            this.sqlCommand16.CommandText = resources.GetString("sqlCommand16.CommandText");
            this.sqlCommand16.Connection = this.sqlConnection1;
            this.sqlCommand16.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@lPrinterID", System.Data.SqlDbType.Int, 0, "lPrinterID"),
                        new System.Data.SqlClient.SqlParameter("@strInvRptFile", System.Data.SqlDbType.VarChar, 0, "strInvRptFile"),
                        new System.Data.SqlClient.SqlParameter("@lSheetType", System.Data.SqlDbType.Int, 0, "lSheetType"),
                        new System.Data.SqlClient.SqlParameter("@lIndRptID", System.Data.SqlDbType.Int, 0, "lIndRptID"),
                        new System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lPrinterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lPrinterID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lPrinterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lPrinterID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_strInvRptFile", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "strInvRptFile", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lSheetType", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lSheetType", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@IsNull_lIndRptID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "lIndRptID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
                        new System.Data.SqlClient.SqlParameter("@Original_lIndRptID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lIndRptID", System.Data.DataRowVersion.Original, null),
                        new System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "lInvoiceRptDefinitionID", System.Data.DataRowVersion.Original, null)});
        }

        #endregion

        #endregion	
    }

    #endregion
}
