#pragma warning disable 1591

namespace Cytanex.TimeSafe.FIBU.Common.DataSets.DsFakturenZahlungenTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tProjectsTableAdapter : global::System.ComponentModel.Component {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(
                    int lContactID, 
                    global::System.Nullable<int> lTaxKeyID, 
                    global::System.Nullable<int> lBrokerID, 
                    int lCurrencyID, 
                    global::System.Nullable<int> lProjectTypeID, 
                    global::System.Nullable<int> lCostUnitID, 
                    string strProjectNo, 
                    System.DateTime dtCreation, 
                    global::System.Nullable<global::System.DateTime> dtOrder, 
                    global::System.Nullable<global::System.DateTime> dtStart, 
                    global::System.Nullable<global::System.DateTime> dtEnd, 
                    byte tinState, 
                    bool bTimeServicesInvoicible, 
                    bool bExpenseServicesInvoicible, 
                    bool bVisibleForAll, 
                    string strNotice1, 
                    string strNotice1Title, 
                    string strNotice2, 
                    string strNotice2Title, 
                    string strNotice3, 
                    string strNotice3Title, 
                    string strNotice4, 
                    string strNotice4Title, 
                    bool bProductive, 
                    string strFreeDef1, 
                    string strFreeDef2, 
                    string strFreeDef3, 
                    string strFreeDef4, 
                    global::System.Nullable<global::System.DateTime> dtFreeDef1, 
                    global::System.Nullable<global::System.DateTime> dtFreeDef2, 
                    global::System.Nullable<global::System.DateTime> dtFreeDef3, 
                    global::System.Nullable<global::System.DateTime> dtFreeDef4, 
                    bool bFreeDef1, 
                    bool bFreeDef2, 
                    bool bFreeDef3, 
                    bool bFreeDef4, 
                    bool bNoTax, 
                    string strInvoiceAddress, 
                    global::System.Nullable<decimal> decTimeBudgetInc, 
                    global::System.Nullable<decimal> decExpBudgetInc, 
                    global::System.Nullable<decimal> decMaterialBudgetInc, 
                    global::System.Nullable<decimal> decLumpSumBudgetInc, 
                    global::System.Nullable<decimal> decTimeBudgetExp, 
                    global::System.Nullable<decimal> decExpBudgetExp, 
                    global::System.Nullable<decimal> decMaterialBudgetExp, 
                    global::System.Nullable<decimal> decHourlyRate, 
                    global::System.Nullable<decimal> decFeeBudgetInc, 
                    global::System.Nullable<int> lIncomeAccountID, 
                    int lInvoiceRptDefinitionID, 
                    bool bDoNotBookToFIBU, 
                    global::System.Nullable<decimal> decHourlyRateDefault, 
                    int lMasterInvCondID) {
    		this.Adapter.InsertCommand.Parameters[0].Value = ((int)(lContactID));
    		if ((lTaxKeyID.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[1].Value = ((int)(lTaxKeyID.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
    		}
    		if ((lBrokerID.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[2].Value = ((int)(lBrokerID.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
    		}
    		this.Adapter.InsertCommand.Parameters[3].Value = ((int)(lCurrencyID));
    		if ((lProjectTypeID.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[4].Value = ((int)(lProjectTypeID.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
    		}
    		if ((lCostUnitID.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[5].Value = ((int)(lCostUnitID.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
    		}
    		if ((strProjectNo == null)) {
    			throw new global::System.ArgumentNullException("strProjectNo");
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[6].Value = ((string)(strProjectNo));
    		}
    		this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(dtCreation));
    		if ((dtOrder.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[8].Value = ((System.DateTime)(dtOrder.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
    		}
    		if ((dtStart.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[9].Value = ((System.DateTime)(dtStart.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
    		}
    		if ((dtEnd.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[10].Value = ((System.DateTime)(dtEnd.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
    		}
    		this.Adapter.InsertCommand.Parameters[11].Value = ((byte)(tinState));
    		this.Adapter.InsertCommand.Parameters[12].Value = ((bool)(bTimeServicesInvoicible));
    		this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(bExpenseServicesInvoicible));
    		this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(bVisibleForAll));
    		if ((strNotice1 == null)) {
    			this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[15].Value = ((string)(strNotice1));
    		}
    		if ((strNotice1Title == null)) {
    			this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[16].Value = ((string)(strNotice1Title));
    		}
    		if ((strNotice2 == null)) {
    			this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[17].Value = ((string)(strNotice2));
    		}
    		if ((strNotice2Title == null)) {
    			this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[18].Value = ((string)(strNotice2Title));
    		}
    		if ((strNotice3 == null)) {
    			this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[19].Value = ((string)(strNotice3));
    		}
    		if ((strNotice3Title == null)) {
    			this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[20].Value = ((string)(strNotice3Title));
    		}
    		if ((strNotice4 == null)) {
    			this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[21].Value = ((string)(strNotice4));
    		}
    		if ((strNotice4Title == null)) {
    			this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[22].Value = ((string)(strNotice4Title));
    		}
    		this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(bProductive));
    		if ((strFreeDef1 == null)) {
    			this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[24].Value = ((string)(strFreeDef1));
    		}
    		if ((strFreeDef2 == null)) {
    			this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[25].Value = ((string)(strFreeDef2));
    		}
    		if ((strFreeDef3 == null)) {
    			this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[26].Value = ((string)(strFreeDef3));
    		}
    		if ((strFreeDef4 == null)) {
    			this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[27].Value = ((string)(strFreeDef4));
    		}
    		if ((dtFreeDef1.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[28].Value = ((System.DateTime)(dtFreeDef1.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
    		}
    		if ((dtFreeDef2.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[29].Value = ((System.DateTime)(dtFreeDef2.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
    		}
    		if ((dtFreeDef3.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[30].Value = ((System.DateTime)(dtFreeDef3.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
    		}
    		if ((dtFreeDef4.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[31].Value = ((System.DateTime)(dtFreeDef4.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
    		}
    		this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(bFreeDef1));
    		this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(bFreeDef2));
    		this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(bFreeDef3));
    		this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(bFreeDef4));
    		this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(bNoTax));
    		if ((strInvoiceAddress == null)) {
    			this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[37].Value = ((string)(strInvoiceAddress));
    		}
    		if ((decTimeBudgetInc.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(decTimeBudgetInc.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
    		}
    		if ((decExpBudgetInc.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(decExpBudgetInc.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
    		}
    		if ((decMaterialBudgetInc.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(decMaterialBudgetInc.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
    		}
    		if ((decLumpSumBudgetInc.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(decLumpSumBudgetInc.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
    		}
    		if ((decTimeBudgetExp.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(decTimeBudgetExp.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
    		}
    		if ((decExpBudgetExp.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(decExpBudgetExp.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
    		}
    		if ((decMaterialBudgetExp.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(decMaterialBudgetExp.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
    		}
    		if ((decHourlyRate.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(decHourlyRate.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
    		}
    		if ((decFeeBudgetInc.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(decFeeBudgetInc.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
    		}
    		if ((lIncomeAccountID.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[47].Value = ((int)(lIncomeAccountID.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
    		}
    		this.Adapter.InsertCommand.Parameters[48].Value = ((int)(lInvoiceRptDefinitionID));
    		this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(bDoNotBookToFIBU));
    		if ((decHourlyRateDefault.HasValue == true)) {
    			this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(decHourlyRateDefault.Value));
    		}
    		else {
    			this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
    		}
    		this.Adapter.InsertCommand.Parameters[51].Value = ((int)(lMasterInvCondID));
    		global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
    		if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
    					!= global::System.Data.ConnectionState.Open)) {
    			this.Adapter.InsertCommand.Connection.Open();
    		}
    		int returnValue;
    		try {
    			returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
    		}
    		finally {
    			if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
    				this.Adapter.InsertCommand.Connection.Close();
    			}
    		}
    		return returnValue;
    	}
    }
}

#pragma warning restore 1591
