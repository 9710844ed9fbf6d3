/*
 * Writes one edited project row back to the database by filling the adapter's update command with
 * a fixed, positional list of 141 parameter values and running that command once. The caller
 * supplies each column twice: once as the new value and once as an Original_ value, followed by
 * lProjectID as the final argument. Slots 0 to 51 take the new values, slots 52 to 139 take the
 * originals, and slot 140 takes lProjectID. Nulls are turned into DBNull, and each original that
 * may be null also fills a 0/1 flag slot beside its value. The connection is opened only when
 * needed and is closed again only if this method found it closed, and the count from
 * ExecuteNonQuery is returned.
 */
#pragma warning disable 1591

namespace Cytanex.TimeSafe.FIBU.Common.DataSets.DsFakturenZahlungenTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tProjectsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method. DataObjectMethod(Update,
        /// true) marks it as the default update method for designers and data-source controls that
        /// look for that attribute. Renaming the method or changing its signature changes what
        /// those tools find.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int lContactID, int? lTaxKeyID, int? lBrokerID, int lCurrencyID, int? lProjectTypeID, int? lCostUnitID, string strProjectNo, System.DateTime dtCreation, System.DateTime? dtOrder, System.DateTime? dtStart, System.DateTime? dtEnd, byte tinState, bool bTimeServicesInvoicible, bool bExpenseServicesInvoicible, bool bVisibleForAll, string strNotice1, string strNotice1Title, string strNotice2, string strNotice2Title, string strNotice3, string strNotice3Title, string strNotice4, string strNotice4Title, bool bProductive, string strFreeDef1, string strFreeDef2, string strFreeDef3, string strFreeDef4, System.DateTime? dtFreeDef1, System.DateTime? dtFreeDef2, System.DateTime? dtFreeDef3, System.DateTime? dtFreeDef4, bool bFreeDef1, bool bFreeDef2, bool bFreeDef3, bool bFreeDef4, bool bNoTax, string strInvoiceAddress, decimal? decTimeBudgetInc, decimal? decExpBudgetInc, decimal? decMaterialBudgetInc, decimal? decLumpSumBudgetInc, decimal? decTimeBudgetExp, decimal? decExpBudgetExp, decimal? decMaterialBudgetExp, decimal? decHourlyRate, decimal? decFeeBudgetInc, int? lIncomeAccountID, int lInvoiceRptDefinitionID, bool bDoNotBookToFIBU, decimal? decHourlyRateDefault, int lMasterInvCondID, int Original_lProjectID, int Original_lContactID, int? Original_lTaxKeyID, int? Original_lBrokerID, int Original_lCurrencyID, int? Original_lProjectTypeID, int? Original_lCostUnitID, string Original_strProjectNo, System.DateTime Original_dtCreation, System.DateTime? Original_dtOrder, System.DateTime? Original_dtStart, System.DateTime? Original_dtEnd, byte Original_tinState, bool Original_bTimeServicesInvoicible, bool Original_bExpenseServicesInvoicible, bool Original_bVisibleForAll, string Original_strNotice1, string Original_strNotice1Title, string Original_strNotice2, string Original_strNotice2Title, string Original_strNotice3, string Original_strNotice3Title, string Original_strNotice4, string Original_strNotice4Title, bool Original_bProductive, string Original_strFreeDef1, string Original_strFreeDef2, string Original_strFreeDef3, string Original_strFreeDef4, System.DateTime? Original_dtFreeDef1, System.DateTime? Original_dtFreeDef2, System.DateTime? Original_dtFreeDef3, System.DateTime? Original_dtFreeDef4, bool Original_bFreeDef1, bool Original_bFreeDef2, bool Original_bFreeDef3, bool Original_bFreeDef4, bool Original_bNoTax, string Original_strInvoiceAddress, decimal? Original_decTimeBudgetInc, decimal? Original_decExpBudgetInc, decimal? Original_decMaterialBudgetInc, decimal? Original_decLumpSumBudgetInc, decimal? Original_decTimeBudgetExp, decimal? Original_decExpBudgetExp, decimal? Original_decMaterialBudgetExp, decimal? Original_decHourlyRate, decimal? Original_decFeeBudgetInc, int? Original_lIncomeAccountID, int Original_lInvoiceRptDefinitionID, bool Original_bDoNotBookToFIBU, decimal? Original_decHourlyRateDefault, int Original_lMasterInvCondID, int lProjectID) {
            // A non-nullable argument is boxed straight into Value with no check. A 0 here is sent
            // as the number 0, not as NULL, so only the nullable parameters can write a database
            // NULL.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(lContactID));
            // Every nullable int, DateTime or decimal new value follows the same rule. If HasValue
            // is true, the unwrapped value is stored; otherwise DBNull.Value is stored, because
            // ADO.NET represents a database NULL as DBNull.Value and not as a C# null.
            if ((lTaxKeyID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(lTaxKeyID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Example: lBrokerID = 12 puts 12 in slot 2, and lBrokerID = null puts DBNull.Value in
            // slot 2. Nothing checks that the id refers to an existing row; any foreign-key rule
            // is left to the database.
            if ((lBrokerID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(lBrokerID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // lCurrencyID is a plain int, so slot 3 always gets a number; the method offers no way
            // to clear the currency.
            this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(lCurrencyID));
            if ((lProjectTypeID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(lProjectTypeID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((lCostUnitID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(lCostUnitID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // strProjectNo is the only new string that is not allowed to be null. A null throws
            // ArgumentNullException before the connection is touched. By that point slots 0 to 5
            // already hold this call's values, and they stay on the command until a later
            // successful call overwrites all 141 slots.
            if ((strProjectNo == null)) {
                throw new global::System.ArgumentNullException("strProjectNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(strProjectNo));
            }
            // The DateTime is stored exactly as passed; nothing here converts its Kind or
            // truncates it to the column's precision.
            this.Adapter.UpdateCommand.Parameters[7].Value = ((System.DateTime)(dtCreation));
            // The order, start and end dates are each nullable on their own. No rule between them
            // is checked here, so a start after the end, or an end without a start, is passed
            // through unchanged.
            if ((dtOrder.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((System.DateTime)(dtOrder.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((dtStart.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((System.DateTime)(dtStart.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((dtEnd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((System.DateTime)(dtEnd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // tinState is a byte, so the type alone limits it to 0 to 255. No further range or
            // meaning is checked here.
            this.Adapter.UpdateCommand.Parameters[11].Value = ((byte)(tinState));
            // Slots 12 to 14 are plain bools and always carry true or false; there is no NULL path
            // for them.
            this.Adapter.UpdateCommand.Parameters[12].Value = ((bool)(bTimeServicesInvoicible));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((bool)(bExpenseServicesInvoicible));
            this.Adapter.UpdateCommand.Parameters[14].Value = ((bool)(bVisibleForAll));
            // Slots 15 to 22 are four notice texts, each followed by its title. Each string is
            // tested only for a null reference, which becomes DBNull; any other string is stored
            // unchanged, with no trimming or length check.
            if ((strNotice1 == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(strNotice1));
            }
            if ((strNotice1Title == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(strNotice1Title));
            }
            // The second notice pair uses slots 17 and 18, following the same text-then-title
            // order as the first pair.
            if ((strNotice2 == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(strNotice2));
            }
            if ((strNotice2Title == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(strNotice2Title));
            }
            // The third notice pair uses slots 19 and 20. A null text with a non-null title, or
            // the reverse, is accepted, because each slot is tested on its own.
            if ((strNotice3 == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(strNotice3));
            }
            if ((strNotice3Title == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(strNotice3Title));
            }
            // The fourth notice pair uses slots 21 and 22, the last of the eight notice slots.
            if ((strNotice4 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(strNotice4));
            }
            if ((strNotice4Title == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(strNotice4Title));
            }
            // bProductive sits alone at slot 23, between the notice block and the free-definition
            // block, so the index step here is easy to miss when columns are added.
            this.Adapter.UpdateCommand.Parameters[23].Value = ((bool)(bProductive));
            // The free-definition block holds four strings in slots 24 to 27, four nullable dates
            // in slots 28 to 31, and four bools in slots 32 to 35. The number in each name matches
            // its position within its group.
            if ((strFreeDef1 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(strFreeDef1));
            }
            if ((strFreeDef2 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(strFreeDef2));
            }
            if ((strFreeDef3 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(strFreeDef3));
            }
            if ((strFreeDef4 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(strFreeDef4));
            }
            // Example: dtFreeDef1 = null stores DBNull.Value in slot 28, while a value stores that
            // DateTime unchanged.
            if ((dtFreeDef1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((System.DateTime)(dtFreeDef1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((dtFreeDef2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((System.DateTime)(dtFreeDef2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((dtFreeDef3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((System.DateTime)(dtFreeDef3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((dtFreeDef4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((System.DateTime)(dtFreeDef4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // The free-definition bools have no nullable form, so slots 32 to 35 always carry true
            // or false.
            this.Adapter.UpdateCommand.Parameters[32].Value = ((bool)(bFreeDef1));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(bFreeDef2));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(bFreeDef3));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((bool)(bFreeDef4));
            // bNoTax at slot 36 is sent independently of lTaxKeyID at slot 1; this method does not
            // check that the two are consistent.
            this.Adapter.UpdateCommand.Parameters[36].Value = ((bool)(bNoTax));
            // strInvoiceAddress at slot 37 follows the same rule as the other optional strings: a
            // null reference becomes DBNull, and any other text is sent as is.
            if ((strInvoiceAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(strInvoiceAddress));
            }
            // Slots 38 to 46 hold nine nullable decimals. Each is stored without rounding or sign
            // checks, so negative budgets and amounts are passed through.
            if ((decTimeBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(decTimeBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((decExpBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(decExpBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((decMaterialBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(decMaterialBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((decLumpSumBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(decLumpSumBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((decTimeBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(decTimeBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((decExpBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(decExpBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((decMaterialBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(decMaterialBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // decHourlyRate at slot 45 and decHourlyRateDefault at slot 50 are separate columns,
            // and each can be null on its own; neither one falls back to the other here.
            if ((decHourlyRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(decHourlyRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((decFeeBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(decFeeBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // lIncomeAccountID at slot 47 is the only nullable id near the end of the new-value
            // block; null stores DBNull.Value in slot 47.
            if ((lIncomeAccountID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(lIncomeAccountID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // lInvoiceRptDefinitionID at slot 48 and lMasterInvCondID at slot 51 are plain ints,
            // so they cannot be cleared through this method.
            this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(lInvoiceRptDefinitionID));
            this.Adapter.UpdateCommand.Parameters[49].Value = ((bool)(bDoNotBookToFIBU));
            if ((decHourlyRateDefault.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(decHourlyRateDefault.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Slot 51 is the last new value. Every slot from 52 to 139 belongs to the Original_
            // arguments.
            this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(lMasterInvCondID));
            // Original_lProjectID opens the original block at slot 52, apart from lProjectID at
            // slot 140. The method never compares the two, so the caller must keep them
            // consistent.
            this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_lProjectID));
            this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(Original_lContactID));
            // Each nullable original takes two slots: a boxed int flag, then the value. Example:
            // Original_lTaxKeyID = 7 gives slot 54 = 0 and slot 55 = 7, while null gives slot 54 =
            // 1 and slot 55 = DBNull. The flag lets the command tell a null original apart from a
            // real value, which matters because an SQL equality test against NULL is never true.
            if ((Original_lTaxKeyID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((int)(Original_lTaxKeyID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // Original_lBrokerID uses slots 56 and 57 with the same scheme: a flag of 1 together
            // with DBNull for null, or 0 together with the id otherwise.
            if ((Original_lBrokerID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((int)(Original_lBrokerID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // Original_lCurrencyID is non-nullable, so it takes only slot 58 with no flag. That is
            // why the indices advance by one here and by two around it.
            this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Original_lCurrencyID));
            // Original_lProjectTypeID and Original_lCostUnitID take the flag/value pairs 59/60 and
            // 61/62.
            if ((Original_lProjectTypeID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_lProjectTypeID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_lCostUnitID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_lCostUnitID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // Original_strProjectNo follows the same null rule as strProjectNo and has no flag
            // slot. If it is null, the exception is thrown after slots 0 to 62 have already been
            // set, and still before the connection is opened.
            if ((Original_strProjectNo == null)) {
                throw new global::System.ArgumentNullException("Original_strProjectNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(Original_strProjectNo));
            }
            // Original_dtCreation takes the single slot 64, matching the non-nullable dtCreation.
            this.Adapter.UpdateCommand.Parameters[64].Value = ((System.DateTime)(Original_dtCreation));
            // The three nullable original dates take the flag/value pairs 65/66, 67/68 and 69/70.
            if ((Original_dtOrder.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((System.DateTime)(Original_dtOrder.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_dtStart.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((System.DateTime)(Original_dtStart.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_dtEnd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((System.DateTime)(Original_dtEnd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // Slots 71 to 74 are single slots for originals that cannot be null: the state byte
            // and three bools.
            this.Adapter.UpdateCommand.Parameters[71].Value = ((byte)(Original_tinState));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((bool)(Original_bTimeServicesInvoicible));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((bool)(Original_bExpenseServicesInvoicible));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((bool)(Original_bVisibleForAll));
            // For string originals the test is written the other way round, checking for null
            // first, but the outcome matches the nullable types: null gives flag 1 with DBNull,
            // and any other string gives flag 0 with the text.
            if ((Original_strNotice1 == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Original_strNotice1));
            }
            // The notice originals fill slots 75 to 90 as eight flag/value pairs, in the same
            // text-then-title order as slots 15 to 22.
            if ((Original_strNotice1Title == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_strNotice1Title));
            }
            if ((Original_strNotice2 == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_strNotice2));
            }
            if ((Original_strNotice2Title == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_strNotice2Title));
            }
            // The third notice pair's originals use slots 83/84 and 85/86; each title keeps its
            // own flag apart from its text.
            if ((Original_strNotice3 == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_strNotice3));
            }
            if ((Original_strNotice3Title == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_strNotice3Title));
            }
            // The fourth notice pair's originals take slots 87 to 90 and close the notice block.
            if ((Original_strNotice4 == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_strNotice4));
            }
            if ((Original_strNotice4Title == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_strNotice4Title));
            }
            // Original_bProductive takes the single slot 91, matching slot 23 on the new-value
            // side.
            this.Adapter.UpdateCommand.Parameters[91].Value = ((bool)(Original_bProductive));
            // The free-definition string originals take flag/value pairs in slots 92 to 99, and
            // the four free-definition date originals follow in slots 100 to 107.
            if ((Original_strFreeDef1 == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Original_strFreeDef1));
            }
            if ((Original_strFreeDef2 == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_strFreeDef2));
            }
            if ((Original_strFreeDef3 == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_strFreeDef3));
            }
            if ((Original_strFreeDef4 == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_strFreeDef4));
            }
            // Example: Original_dtFreeDef1 = null sets slot 100 to 1 and slot 101 to DBNull, and a
            // value sets slot 100 to 0 and slot 101 to that date.
            if ((Original_dtFreeDef1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((System.DateTime)(Original_dtFreeDef1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_dtFreeDef2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((System.DateTime)(Original_dtFreeDef2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_dtFreeDef3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((System.DateTime)(Original_dtFreeDef3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((Original_dtFreeDef4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((System.DateTime)(Original_dtFreeDef4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            // Slots 108 to 112 are single slots for the four free-definition bools and
            // Original_bNoTax.
            this.Adapter.UpdateCommand.Parameters[108].Value = ((bool)(Original_bFreeDef1));
            this.Adapter.UpdateCommand.Parameters[109].Value = ((bool)(Original_bFreeDef2));
            this.Adapter.UpdateCommand.Parameters[110].Value = ((bool)(Original_bFreeDef3));
            this.Adapter.UpdateCommand.Parameters[111].Value = ((bool)(Original_bFreeDef4));
            this.Adapter.UpdateCommand.Parameters[112].Value = ((bool)(Original_bNoTax));
            // Original_strInvoiceAddress takes the flag/value pair 113/114.
            if ((Original_strInvoiceAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_strInvoiceAddress));
            }
            // The nine decimal originals take slots 115 to 132 as flag/value pairs, in the same
            // order as the new decimals in slots 38 to 46.
            if ((Original_decTimeBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_decTimeBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_decExpBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_decExpBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_decMaterialBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_decMaterialBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_decLumpSumBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((decimal)(Original_decLumpSumBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_decTimeBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_decTimeBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_decExpBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(Original_decExpBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_decMaterialBudgetExp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((decimal)(Original_decMaterialBudgetExp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            // Original_decHourlyRate takes slots 129 and 130 and Original_decFeeBudgetInc takes
            // slots 131 and 132, mirroring the new-value slots 45 and 46.
            if ((Original_decHourlyRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((decimal)(Original_decHourlyRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_decFeeBudgetInc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((decimal)(Original_decFeeBudgetInc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            // Original_lIncomeAccountID takes the flag/value pair 133/134.
            if ((Original_lIncomeAccountID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((int)(Original_lIncomeAccountID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // Original_lInvoiceRptDefinitionID and Original_bDoNotBookToFIBU take the single slots
            // 135 and 136.
            this.Adapter.UpdateCommand.Parameters[135].Value = ((int)(Original_lInvoiceRptDefinitionID));
            this.Adapter.UpdateCommand.Parameters[136].Value = ((bool)(Original_bDoNotBookToFIBU));
            // Original_decHourlyRateDefault takes slots 137 and 138, the last flag/value pair.
            if ((Original_decHourlyRateDefault.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((decimal)(Original_decHourlyRateDefault.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            // Slot 139 is the last original, a single slot because Original_lMasterInvCondID
            // cannot be null.
            this.Adapter.UpdateCommand.Parameters[139].Value = ((int)(Original_lMasterInvCondID));
            // lProjectID takes the final slot 140. It is passed apart from Original_lProjectID at
            // slot 52, and nothing here makes the two equal.
            this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(lProjectID));
            // The state is recorded before anything is opened, so the finally block can tell
            // whether this method opened the connection or whether the caller had already done so.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with & rather than
            // compared for equality. Any state without that bit leads to Open().
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() sits outside the try. If it throws, the finally block never runs and
                // nothing is closed, and the parameter values stay assigned on the command.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            // The try/finally ensures the connection is restored even when ExecuteNonQuery throws,
            // for example on a constraint violation; the exception still reaches the caller.
            try {
                // The command runs once. For an UPDATE, the result is the number of rows it
                // changed; a result of 0 means no row met the command's conditions, and nothing
                // here turns that into an exception.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was exactly Closed before the call.
                // Example: a closed connection is opened, used and closed again, while a
                // connection the caller had opened, perhaps to share it across several calls, is
                // left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // returnValue is always assigned here, because an exception thrown by ExecuteNonQuery
            // leaves the method before this line is reached.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
