/*
 * Writes rows of the tProjects table through an ADO.NET SqlDataAdapter that holds two commands: an
 * INSERT for new rows, and an UPDATE that changes a row only while every compared column still
 * holds the value it had when the row was loaded. The adapter and the connection are both created
 * lazily, on the first read of their properties. InitAdapter reads the Connection property, so a
 * connection assigned before the adapter is first used ends up on both commands. Assigning
 * Connection later re-points the commands that already exist. Parameters map to DataTable columns
 * by source column name: current values feed VALUES and SET, and original values feed the WHERE
 * check.
 */
#pragma warning disable 1591

namespace Cytanex.TimeSafe.FIBU.Common.DataSets.DsFakturenZahlungenTableAdapters {

    /// <summary>
    ///Verbindung und Kommandos des tProjects-Adapters (Insert und Update mit optimistischer Parallelitätsprüfung).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tProjectsTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Stays null until the Adapter getter first runs InitAdapter. The Connection setter tests
        /// this field rather than the property, so assigning a connection never builds the adapter
        /// and its two commands as a side effect. InitAdapter is the only place here that assigns
        /// the field, and it runs only while the field is null. The command texts and parameter
        /// sets built there therefore stay in place for as long as this component instance is used.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Holds either the connection assigned through the Connection setter or the one the getter
        /// creates from the application settings on first read. Both adapter commands share it by
        /// reference, so opening, closing or disposing it affects inserts and updates alike. The
        /// code here only creates the object and never opens it. It stays closed until the commands
        /// are executed.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Does no work. Neither the connection nor the adapter exists until one of the properties
        /// is read, so constructing the component reads no settings and contacts no database. The
        /// DebuggerNonUserCode attribute, here and on the other members, makes the debugger step
        /// over this code when only user code is being debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tProjectsTableAdapter() {
        }

        /// <summary>
        /// Protected internal, so code in this assembly and in derived classes reaches the
        /// configured adapter. Every read after the first returns the same instance with the same
        /// insert and update commands. Reading this property is what builds both SQL commands and
        /// their parameters. Changes made to the returned adapter, such as a command timeout,
        /// therefore stay for all later uses of this component.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            // Both paths through this getter end with a built adapter: either the one already
            // stored, or the one InitAdapter has just stored in the field.
            get {
                // A null field is the only sign that the adapter has not been built yet; there is
                // no separate flag to keep in step.
                if ((this._adapter == null)) {
                    // InitAdapter itself reads the Connection property, which can create the
                    // default connection. The first read of Adapter can therefore also be the
                    // first point at which the connection string from the application settings is
                    // read.
                    this.InitAdapter();
                }
                // Returns the stored reference itself, so caller changes to the adapter or its
                // commands persist for every later read.
                return this._adapter;
            }
        }

        /// <summary>
        /// Die Verbindung; ohne gesetzte Verbindung gilt die Datenbankverbindung der Applikationseinstellungen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            // Creates the default connection on the first read when none was assigned. Later reads
            // return that same object, so the settings value is read only once, unless null is
            // assigned through the setter in between.
            get {
                // The null check also covers a null assigned through the setter: after that, the
                // next read builds a fresh connection from the settings.
                if ((this._connection == null)) {
                    // The connection string is taken from the application settings at the moment
                    // of this first read. A later change to that setting does not reach a
                    // connection already created here. Constructing a SqlConnection parses the
                    // string but does not contact the server. A malformed string fails here with
                    // an ArgumentException, while an unreachable server only shows up later, when
                    // a command runs on this connection.
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::Cytanex.TimeSafe.FIBU.Common.GlobaleDaten.Einstellungen._Datenbankverbindung);
                }
                // Returns the shared instance. Callers should not dispose it while the adapter is
                // still in use, because both commands hold this same object.
                return this._connection;
            }
            // Lets a caller supply a different connection, for example one with another connection
            // string. The value is stored first, so InitAdapter also picks it up if the adapter is
            // built only later.
            set {
                // Stored before the commands are touched, so the field and both commands agree
                // whether the adapter already exists or is built afterwards through the getter.
                this._connection = value;
                // Tests the field instead of the Adapter property. Reading the property would run
                // InitAdapter, which already takes the new value from Connection, so the commands
                // would be built only to receive the same connection a second time. When the
                // adapter does not exist yet, nothing more is needed here, because InitAdapter
                // reads Connection when it runs.
                if ((this._adapter != null)) {
                    // Inside the guard, the Adapter property just returns the stored adapter.
                    // InitAdapter creates only an insert and an update command, so these two
                    // assignments reach every command the adapter was given there.
                    this.Adapter.InsertCommand.Connection = value;
                    // The update command receives the same object as the insert command, so both
                    // statements run on one connection. Any Transaction already set on the
                    // commands is left unchanged by this setter.
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// Builds the adapter with two parameterised SQL text commands against tProjects: an insert
        /// and an update. Their parameters are bound to DataTable columns through SourceColumn. It
        /// runs from the Adapter getter only while the field is null, which keeps it to a single
        /// run per instance. Calling it again would replace the adapter and lose any changes made
        /// to the old commands. The parameter names in each collection must match the @ names in
        /// the matching command text exactly, because SqlClient binds parameters by name, not by
        /// position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // Created with the parameterless constructor, so the adapter gets no connection of its
            // own. Each command below carries the connection individually.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // Nothing is executed while the commands are being set up. The order of the
            // connection, text and parameter assignments below therefore does not affect the
            // result.
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            // Reads the property, not the field, so the default connection is created at this
            // point when none was assigned before the first read of Adapter.
            this._adapter.InsertCommand.Connection = this.Connection;
            // Writes every listed column from the row's current values. lProjectID is not in the
            // list, so the insert leaves that column to the database. The statement returns no
            // result set, so values the database fills in are not read back into the DataRow by
            // this command. Renaming a column means changing the column list, the matching @name
            // in VALUES, the parameter name and its source column together.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [tProjects] ([lContactID], [lTaxKeyID], [lBrokerID], [lCurrencyID], [lProjectTypeID], [lCostUnitID], [strProjectNo], [dtCreation], [dtOrder], [dtStart], [dtEnd], [tinState], [bTimeServicesInvoicible], [bExpenseServicesInvoicible], [bVisibleForAll], [strNotice1], [strNotice1Title], [strNotice2], [strNotice2Title], [strNotice3], [strNotice3Title], [strNotice4], [strNotice4Title], [bProductive], [strFreeDef1], [strFreeDef2], [strFreeDef3], [strFreeDef4], [dtFreeDef1], [dtFreeDef2], [dtFreeDef3], [dtFreeDef4], [bFreeDef1], [bFreeDef2], [bFreeDef3], [bFreeDef4], [bNoTax], [strInvoiceAddress], [decTimeBudgetInc], [decExpBudgetInc], [decMaterialBudgetInc], [decLumpSumBudgetInc], [decTimeBudgetExp], [decExpBudgetExp], [decMaterialBudgetExp], [decHourlyRate], [decFeeBudgetInc], [lIncomeAccountID], [lInvoiceRptDefinitionID], [bDoNotBookToFIBU], [decHourlyRateDefault], [lMasterInvCondID]) VALUES (@lContactID, @lTaxKeyID, @lBrokerID, @lCurrencyID, @lProjectTypeID, @lCostUnitID, @strProjectNo, @dtCreation, @dtOrder, @dtStart, @dtEnd, @tinState, @bTimeServicesInvoicible, @bExpenseServicesInvoicible, @bVisibleForAll, @strNotice1, @strNotice1Title, @strNotice2, @strNotice2Title, @strNotice3, @strNotice3Title, @strNotice4, @strNotice4Title, @bProductive, @strFreeDef1, @strFreeDef2, @strFreeDef3, @strFreeDef4, @dtFreeDef1, @dtFreeDef2, @dtFreeDef3, @dtFreeDef4, @bFreeDef1, @bFreeDef2, @bFreeDef3, @bFreeDef4, @bNoTax, @strInvoiceAddress, @decTimeBudgetInc, @decExpBudgetInc, @decMaterialBudgetInc, @decLumpSumBudgetInc, @decTimeBudgetExp, @decExpBudgetExp, @decMaterialBudgetExp, @decHourlyRate, @decFeeBudgetInc, @lIncomeAccountID, @lInvoiceRptDefinitionID, @bDoNotBookToFIBU, @decHourlyRateDefault, @lMasterInvCondID)";
            // As a Text command with parameters, the values travel separately from the SQL string.
            // Quotes or other characters in columns such as strNotice1 or strInvoiceAddress need
            // no escaping.
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Uses the four-argument constructor: name, SQL type, size 0 and source column. With
            // no row version given, SourceVersion is Current, so the adapter copies each added
            // row's current value of that column into the parameter. Size 0 lets SqlClient take
            // the length of VarChar values from the value itself, and Decimal values keep their
            // own precision and scale. A DBNull in the row is sent as SQL NULL. Values must fit
            // their types: TinyInt takes 0 to 255, and DateTime covers only the years 1753 to
            // 9999, so DateTime.MinValue fails in SqlClient before reaching the server.
            this._adapter.InsertCommand.Parameters.AddRange(new global::System.Data.SqlClient.SqlParameter[] {
                new global::System.Data.SqlClient.SqlParameter("@lContactID", global::System.Data.SqlDbType.Int, 0, "lContactID"),
                new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
                new global::System.Data.SqlClient.SqlParameter("@lBrokerID", global::System.Data.SqlDbType.Int, 0, "lBrokerID"),
                new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"),
                new global::System.Data.SqlClient.SqlParameter("@lProjectTypeID", global::System.Data.SqlDbType.Int, 0, "lProjectTypeID"),
                new global::System.Data.SqlClient.SqlParameter("@lCostUnitID", global::System.Data.SqlDbType.Int, 0, "lCostUnitID"),
                new global::System.Data.SqlClient.SqlParameter("@strProjectNo", global::System.Data.SqlDbType.VarChar, 0, "strProjectNo"),
                new global::System.Data.SqlClient.SqlParameter("@dtCreation", global::System.Data.SqlDbType.DateTime, 0, "dtCreation"),
                new global::System.Data.SqlClient.SqlParameter("@dtOrder", global::System.Data.SqlDbType.DateTime, 0, "dtOrder"),
                new global::System.Data.SqlClient.SqlParameter("@dtStart", global::System.Data.SqlDbType.DateTime, 0, "dtStart"),
                new global::System.Data.SqlClient.SqlParameter("@dtEnd", global::System.Data.SqlDbType.DateTime, 0, "dtEnd"),
                new global::System.Data.SqlClient.SqlParameter("@tinState", global::System.Data.SqlDbType.TinyInt, 0, "tinState"),
                new global::System.Data.SqlClient.SqlParameter("@bTimeServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, "bTimeServicesInvoicible"),
                new global::System.Data.SqlClient.SqlParameter("@bExpenseServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, "bExpenseServicesInvoicible"),
                new global::System.Data.SqlClient.SqlParameter("@bVisibleForAll", global::System.Data.SqlDbType.Bit, 0, "bVisibleForAll"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice1", global::System.Data.SqlDbType.VarChar, 0, "strNotice1"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice1Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice1Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice2", global::System.Data.SqlDbType.VarChar, 0, "strNotice2"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice2Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice2Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice3", global::System.Data.SqlDbType.VarChar, 0, "strNotice3"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice3Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice3Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice4", global::System.Data.SqlDbType.VarChar, 0, "strNotice4"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice4Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice4Title"),
                new global::System.Data.SqlClient.SqlParameter("@bProductive", global::System.Data.SqlDbType.Bit, 0, "bProductive"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef1", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef2", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef3", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef4", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef1", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef2", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef3", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef4", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef1", global::System.Data.SqlDbType.Bit, 0, "bFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef2", global::System.Data.SqlDbType.Bit, 0, "bFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef3", global::System.Data.SqlDbType.Bit, 0, "bFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef4", global::System.Data.SqlDbType.Bit, 0, "bFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@bNoTax", global::System.Data.SqlDbType.Bit, 0, "bNoTax"),
                new global::System.Data.SqlClient.SqlParameter("@strInvoiceAddress", global::System.Data.SqlDbType.VarChar, 0, "strInvoiceAddress"),
                new global::System.Data.SqlClient.SqlParameter("@decTimeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decTimeBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decExpBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decExpBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decMaterialBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decMaterialBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decLumpSumBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decLumpSumBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decTimeBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decTimeBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decExpBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decExpBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decMaterialBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decMaterialBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decHourlyRate", global::System.Data.SqlDbType.Decimal, 0, "decHourlyRate"),
                new global::System.Data.SqlClient.SqlParameter("@decFeeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decFeeBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
                new global::System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", global::System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
                new global::System.Data.SqlClient.SqlParameter("@bDoNotBookToFIBU", global::System.Data.SqlDbType.Bit, 0, "bDoNotBookToFIBU"),
                new global::System.Data.SqlClient.SqlParameter("@decHourlyRateDefault", global::System.Data.SqlDbType.Decimal, 0, "decHourlyRateDefault"),
                new global::System.Data.SqlClient.SqlParameter("@lMasterInvCondID", global::System.Data.SqlDbType.Int, 0, "lMasterInvCondID")});
            // Built the same way as the insert command: plain text, named parameters, and the
            // connection read from the Connection property.
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            // By now the connection field is set, so this read returns the instance the insert
            // command already holds.
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET writes every column from the row's current values. WHERE finds the row by its
            // original lProjectID and requires every other column to still equal the value the row
            // had when it was loaded. If someone changed any of them in between, no row matches
            // and 0 rows are affected. SqlDataAdapter by default reports that as a
            // DBConcurrencyException instead of overwriting the change. Nullable columns use
            // (@IsNull_x = 1 AND x IS NULL) OR (x = @Original_x), because x = NULL is never true
            // in SQL. lProjectID is not in SET, so this statement never changes the key.
            this._adapter.UpdateCommand.CommandText = "UPDATE [tProjects] SET [lContactID] = @lContactID, [lTaxKeyID] = @lTaxKeyID, [lBrokerID] = @lBrokerID, [lCurrencyID] = @lCurrencyID, [lProjectTypeID] = @lProjectTypeID, [lCostUnitID] = @lCostUnitID, [strProjectNo] = @strProjectNo, [dtCreation] = @dtCreation, [dtOrder] = @dtOrder, [dtStart] = @dtStart, [dtEnd] = @dtEnd, [tinState] = @tinState, [bTimeServicesInvoicible] = @bTimeServicesInvoicible, [bExpenseServicesInvoicible] = @bExpenseServicesInvoicible, [bVisibleForAll] = @bVisibleForAll, [strNotice1] = @strNotice1, [strNotice1Title] = @strNotice1Title, [strNotice2] = @strNotice2, [strNotice2Title] = @strNotice2Title, [strNotice3] = @strNotice3, [strNotice3Title] = @strNotice3Title, [strNotice4] = @strNotice4, [strNotice4Title] = @strNotice4Title, [bProductive] = @bProductive, [strFreeDef1] = @strFreeDef1, [strFreeDef2] = @strFreeDef2, [strFreeDef3] = @strFreeDef3, [strFreeDef4] = @strFreeDef4, [dtFreeDef1] = @dtFreeDef1, [dtFreeDef2] = @dtFreeDef2, [dtFreeDef3] = @dtFreeDef3, [dtFreeDef4] = @dtFreeDef4, [bFreeDef1] = @bFreeDef1, [bFreeDef2] = @bFreeDef2, [bFreeDef3] = @bFreeDef3, [bFreeDef4] = @bFreeDef4, [bNoTax] = @bNoTax, [strInvoiceAddress] = @strInvoiceAddress, [decTimeBudgetInc] = @decTimeBudgetInc, [decExpBudgetInc] = @decExpBudgetInc, [decMaterialBudgetInc] = @decMaterialBudgetInc, [decLumpSumBudgetInc] = @decLumpSumBudgetInc, [decTimeBudgetExp] = @decTimeBudgetExp, [decExpBudgetExp] = @decExpBudgetExp, [decMaterialBudgetExp] = @decMaterialBudgetExp, [decHourlyRate] = @decHourlyRate, [decFeeBudgetInc] = @decFeeBudgetInc, [lIncomeAccountID] = @lIncomeAccountID, [lInvoiceRptDefinitionID] = @lInvoiceRptDefinitionID, [bDoNotBookToFIBU] = @bDoNotBookToFIBU, [decHourlyRateDefault] = @decHourlyRateDefault, [lMasterInvCondID] = @lMasterInvCondID WHERE (([lProjectID] = @Original_lProjectID) AND ([lContactID] = @Original_lContactID) AND ((@IsNull_lTaxKeyID = 1 AND [lTaxKeyID] IS NULL) OR ([lTaxKeyID] = @Original_lTaxKeyID)) AND ((@IsNull_lBrokerID = 1 AND [lBrokerID] IS NULL) OR ([lBrokerID] = @Original_lBrokerID)) AND ([lCurrencyID] = @Original_lCurrencyID) AND ((@IsNull_lProjectTypeID = 1 AND [lProjectTypeID] IS NULL) OR ([lProjectTypeID] = @Original_lProjectTypeID)) AND ((@IsNull_lCostUnitID = 1 AND [lCostUnitID] IS NULL) OR ([lCostUnitID] = @Original_lCostUnitID)) AND ([strProjectNo] = @Original_strProjectNo) AND ([dtCreation] = @Original_dtCreation) AND ((@IsNull_dtOrder = 1 AND [dtOrder] IS NULL) OR ([dtOrder] = @Original_dtOrder)) AND ((@IsNull_dtStart = 1 AND [dtStart] IS NULL) OR ([dtStart] = @Original_dtStart)) AND ((@IsNull_dtEnd = 1 AND [dtEnd] IS NULL) OR ([dtEnd] = @Original_dtEnd)) AND ([tinState] = @Original_tinState) AND ([bTimeServicesInvoicible] = @Original_bTimeServicesInvoicible) AND ([bExpenseServicesInvoicible] = @Original_bExpenseServicesInvoicible) AND ([bVisibleForAll] = @Original_bVisibleForAll) AND ((@IsNull_strNotice1 = 1 AND [strNotice1] IS NULL) OR ([strNotice1] = @Original_strNotice1)) AND ((@IsNull_strNotice1Title = 1 AND [strNotice1Title] IS NULL) OR ([strNotice1Title] = @Original_strNotice1Title)) AND ((@IsNull_strNotice2 = 1 AND [strNotice2] IS NULL) OR ([strNotice2] = @Original_strNotice2)) AND ((@IsNull_strNotice2Title = 1 AND [strNotice2Title] IS NULL) OR ([strNotice2Title] = @Original_strNotice2Title)) AND ((@IsNull_strNotice3 = 1 AND [strNotice3] IS NULL) OR ([strNotice3] = @Original_strNotice3)) AND ((@IsNull_strNotice3Title = 1 AND [strNotice3Title] IS NULL) OR ([strNotice3Title] = @Original_strNotice3Title)) AND ((@IsNull_strNotice4 = 1 AND [strNotice4] IS NULL) OR ([strNotice4] = @Original_strNotice4)) AND ((@IsNull_strNotice4Title = 1 AND [strNotice4Title] IS NULL) OR ([strNotice4Title] = @Original_strNotice4Title)) AND ([bProductive] = @Original_bProductive) AND ((@IsNull_strFreeDef1 = 1 AND [strFreeDef1] IS NULL) OR ([strFreeDef1] = @Original_strFreeDef1)) AND ((@IsNull_strFreeDef2 = 1 AND [strFreeDef2] IS NULL) OR ([strFreeDef2] = @Original_strFreeDef2)) AND ((@IsNull_strFreeDef3 = 1 AND [strFreeDef3] IS NULL) OR ([strFreeDef3] = @Original_strFreeDef3)) AND ((@IsNull_strFreeDef4 = 1 AND [strFreeDef4] IS NULL) OR ([strFreeDef4] = @Original_strFreeDef4)) AND ((@IsNull_dtFreeDef1 = 1 AND [dtFreeDef1] IS NULL) OR ([dtFreeDef1] = @Original_dtFreeDef1)) AND ((@IsNull_dtFreeDef2 = 1 AND [dtFreeDef2] IS NULL) OR ([dtFreeDef2] = @Original_dtFreeDef2)) AND ((@IsNull_dtFreeDef3 = 1 AND [dtFreeDef3] IS NULL) OR ([dtFreeDef3] = @Original_dtFreeDef3)) AND ((@IsNull_dtFreeDef4 = 1 AND [dtFreeDef4] IS NULL) OR ([dtFreeDef4] = @Original_dtFreeDef4)) AND ([bFreeDef1] = @Original_bFreeDef1) AND ([bFreeDef2] = @Original_bFreeDef2) AND ([bFreeDef3] = @Original_bFreeDef3) AND ([bFreeDef4] = @Original_bFreeDef4) AND ([bNoTax] = @Original_bNoTax) AND ((@IsNull_strInvoiceAddress = 1 AND [strInvoiceAddress] IS NULL) OR ([strInvoiceAddress] = @Original_strInvoiceAddress)) AND ((@IsNull_decTimeBudgetInc = 1 AND [decTimeBudgetInc] IS NULL) OR ([decTimeBudgetInc] = @Original_decTimeBudgetInc)) AND ((@IsNull_decExpBudgetInc = 1 AND [decExpBudgetInc] IS NULL) OR ([decExpBudgetInc] = @Original_decExpBudgetInc)) AND ((@IsNull_decMaterialBudgetInc = 1 AND [decMaterialBudgetInc] IS NULL) OR ([decMaterialBudgetInc] = @Original_decMaterialBudgetInc)) AND ((@IsNull_decLumpSumBudgetInc = 1 AND [decLumpSumBudgetInc] IS NULL) OR ([decLumpSumBudgetInc] = @Original_decLumpSumBudgetInc)) AND ((@IsNull_decTimeBudgetExp = 1 AND [decTimeBudgetExp] IS NULL) OR ([decTimeBudgetExp] = @Original_decTimeBudgetExp)) AND ((@IsNull_decExpBudgetExp = 1 AND [decExpBudgetExp] IS NULL) OR ([decExpBudgetExp] = @Original_decExpBudgetExp)) AND ((@IsNull_decMaterialBudgetExp = 1 AND [decMaterialBudgetExp] IS NULL) OR ([decMaterialBudgetExp] = @Original_decMaterialBudgetExp)) AND ((@IsNull_decHourlyRate = 1 AND [decHourlyRate] IS NULL) OR ([decHourlyRate] = @Original_decHourlyRate)) AND ((@IsNull_decFeeBudgetInc = 1 AND [decFeeBudgetInc] IS NULL) OR ([decFeeBudgetInc] = @Original_decFeeBudgetInc)) AND ((@IsNull_lIncomeAccountID = 1 AND [lIncomeAccountID] IS NULL) OR ([lIncomeAccountID] = @Original_lIncomeAccountID)) AND ([lInvoiceRptDefinitionID] = @Original_lInvoiceRptDefinitionID) AND ([bDoNotBookToFIBU] = @Original_bDoNotBookToFIBU) AND ((@IsNull_decHourlyRateDefault = 1 AND [decHourlyRateDefault] IS NULL) OR ([decHourlyRateDefault] = @Original_decHourlyRateDefault)) AND ([lMasterInvCondID] = @Original_lMasterInvCondID))";
            // Text command like the insert. Columns compared without an @IsNull_ flag, such as
            // lContactID, strProjectNo, dtCreation, tinState, lMasterInvCondID and the bit
            // columns, match only when both the stored and the original value are non-null and
            // equal. For those columns, a NULL on either side makes the row fail the check. Each
            // update therefore sends the current values, the original values and one null flag for
            // every nullable column.
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The first block repeats the insert parameters and feeds SET from the current row
            // version. The @Original_ parameters use the longer constructor with
            // DataRowVersion.Original, so they read the value the DataRow held before it was
            // edited. Each @IsNull_ parameter is an Int with SourceColumnNullMapping set to true;
            // the adapter sends 1 for it when the original value is DBNull and 0 otherwise. Traced
            // for lTaxKeyID: an original NULL gives @IsNull_lTaxKeyID = 1, and the first branch
            // matches a NULL in the table. An original 7 gives 0, so only a stored 7 matches.
            this._adapter.UpdateCommand.Parameters.AddRange(new global::System.Data.SqlClient.SqlParameter[] {
                new global::System.Data.SqlClient.SqlParameter("@lContactID", global::System.Data.SqlDbType.Int, 0, "lContactID"),
                new global::System.Data.SqlClient.SqlParameter("@lTaxKeyID", global::System.Data.SqlDbType.Int, 0, "lTaxKeyID"),
                new global::System.Data.SqlClient.SqlParameter("@lBrokerID", global::System.Data.SqlDbType.Int, 0, "lBrokerID"),
                new global::System.Data.SqlClient.SqlParameter("@lCurrencyID", global::System.Data.SqlDbType.Int, 0, "lCurrencyID"),
                new global::System.Data.SqlClient.SqlParameter("@lProjectTypeID", global::System.Data.SqlDbType.Int, 0, "lProjectTypeID"),
                new global::System.Data.SqlClient.SqlParameter("@lCostUnitID", global::System.Data.SqlDbType.Int, 0, "lCostUnitID"),
                new global::System.Data.SqlClient.SqlParameter("@strProjectNo", global::System.Data.SqlDbType.VarChar, 0, "strProjectNo"),
                new global::System.Data.SqlClient.SqlParameter("@dtCreation", global::System.Data.SqlDbType.DateTime, 0, "dtCreation"),
                new global::System.Data.SqlClient.SqlParameter("@dtOrder", global::System.Data.SqlDbType.DateTime, 0, "dtOrder"),
                new global::System.Data.SqlClient.SqlParameter("@dtStart", global::System.Data.SqlDbType.DateTime, 0, "dtStart"),
                new global::System.Data.SqlClient.SqlParameter("@dtEnd", global::System.Data.SqlDbType.DateTime, 0, "dtEnd"),
                new global::System.Data.SqlClient.SqlParameter("@tinState", global::System.Data.SqlDbType.TinyInt, 0, "tinState"),
                new global::System.Data.SqlClient.SqlParameter("@bTimeServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, "bTimeServicesInvoicible"),
                new global::System.Data.SqlClient.SqlParameter("@bExpenseServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, "bExpenseServicesInvoicible"),
                new global::System.Data.SqlClient.SqlParameter("@bVisibleForAll", global::System.Data.SqlDbType.Bit, 0, "bVisibleForAll"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice1", global::System.Data.SqlDbType.VarChar, 0, "strNotice1"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice1Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice1Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice2", global::System.Data.SqlDbType.VarChar, 0, "strNotice2"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice2Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice2Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice3", global::System.Data.SqlDbType.VarChar, 0, "strNotice3"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice3Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice3Title"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice4", global::System.Data.SqlDbType.VarChar, 0, "strNotice4"),
                new global::System.Data.SqlClient.SqlParameter("@strNotice4Title", global::System.Data.SqlDbType.VarChar, 0, "strNotice4Title"),
                new global::System.Data.SqlClient.SqlParameter("@bProductive", global::System.Data.SqlDbType.Bit, 0, "bProductive"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef1", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef2", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef3", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@strFreeDef4", global::System.Data.SqlDbType.VarChar, 0, "strFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef1", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef2", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef3", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@dtFreeDef4", global::System.Data.SqlDbType.DateTime, 0, "dtFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef1", global::System.Data.SqlDbType.Bit, 0, "bFreeDef1"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef2", global::System.Data.SqlDbType.Bit, 0, "bFreeDef2"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef3", global::System.Data.SqlDbType.Bit, 0, "bFreeDef3"),
                new global::System.Data.SqlClient.SqlParameter("@bFreeDef4", global::System.Data.SqlDbType.Bit, 0, "bFreeDef4"),
                new global::System.Data.SqlClient.SqlParameter("@bNoTax", global::System.Data.SqlDbType.Bit, 0, "bNoTax"),
                new global::System.Data.SqlClient.SqlParameter("@strInvoiceAddress", global::System.Data.SqlDbType.VarChar, 0, "strInvoiceAddress"),
                new global::System.Data.SqlClient.SqlParameter("@decTimeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decTimeBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decExpBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decExpBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decMaterialBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decMaterialBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decLumpSumBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decLumpSumBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@decTimeBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decTimeBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decExpBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decExpBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decMaterialBudgetExp", global::System.Data.SqlDbType.Decimal, 0, "decMaterialBudgetExp"),
                new global::System.Data.SqlClient.SqlParameter("@decHourlyRate", global::System.Data.SqlDbType.Decimal, 0, "decHourlyRate"),
                new global::System.Data.SqlClient.SqlParameter("@decFeeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, "decFeeBudgetInc"),
                new global::System.Data.SqlClient.SqlParameter("@lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, "lIncomeAccountID"),
                new global::System.Data.SqlClient.SqlParameter("@lInvoiceRptDefinitionID", global::System.Data.SqlDbType.Int, 0, "lInvoiceRptDefinitionID"),
                new global::System.Data.SqlClient.SqlParameter("@bDoNotBookToFIBU", global::System.Data.SqlDbType.Bit, 0, "bDoNotBookToFIBU"),
                new global::System.Data.SqlClient.SqlParameter("@decHourlyRateDefault", global::System.Data.SqlDbType.Decimal, 0, "decHourlyRateDefault"),
                new global::System.Data.SqlClient.SqlParameter("@lMasterInvCondID", global::System.Data.SqlDbType.Int, 0, "lMasterInvCondID"),
                new global::System.Data.SqlClient.SqlParameter("@Original_lProjectID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_lContactID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lContactID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_lTaxKeyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lTaxKeyID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_lBrokerID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lBrokerID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_lBrokerID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lBrokerID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_lCurrencyID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCurrencyID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_lProjectTypeID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lProjectTypeID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_lProjectTypeID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lProjectTypeID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_lCostUnitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lCostUnitID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_lCostUnitID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lCostUnitID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_strProjectNo", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strProjectNo", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtCreation", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtCreation", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtOrder", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtOrder", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtOrder", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtOrder", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtStart", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtStart", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtStart", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtEnd", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtEnd", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtEnd", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_tinState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "tinState", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bTimeServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bTimeServicesInvoicible", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bExpenseServicesInvoicible", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bExpenseServicesInvoicible", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bVisibleForAll", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bVisibleForAll", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice1", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice1", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice1", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice1Title", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice1Title", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice1Title", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice1Title", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice2", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice2", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice2", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice2Title", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice2Title", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice2Title", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice2Title", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice3", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice3", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice3", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice3Title", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice3Title", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice3Title", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice3Title", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice4", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice4", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice4", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strNotice4Title", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strNotice4Title", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strNotice4Title", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strNotice4Title", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bProductive", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bProductive", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strFreeDef1", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strFreeDef1", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef1", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strFreeDef2", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strFreeDef2", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef2", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strFreeDef3", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strFreeDef3", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef3", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strFreeDef4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strFreeDef4", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strFreeDef4", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strFreeDef4", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef1", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtFreeDef1", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef1", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef2", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtFreeDef2", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef2", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef3", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtFreeDef3", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef3", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_dtFreeDef4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "dtFreeDef4", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_dtFreeDef4", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "dtFreeDef4", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bFreeDef1", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef1", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bFreeDef2", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef2", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bFreeDef3", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef3", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bFreeDef4", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bFreeDef4", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bNoTax", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bNoTax", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_strInvoiceAddress", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "strInvoiceAddress", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_strInvoiceAddress", global::System.Data.SqlDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "strInvoiceAddress", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetInc", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTimeBudgetInc", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decTimeBudgetInc", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetInc", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decExpBudgetInc", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decExpBudgetInc", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decExpBudgetInc", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetInc", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decMaterialBudgetInc", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetInc", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decMaterialBudgetInc", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decLumpSumBudgetInc", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decLumpSumBudgetInc", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decLumpSumBudgetInc", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decLumpSumBudgetInc", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decTimeBudgetExp", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decTimeBudgetExp", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decTimeBudgetExp", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decTimeBudgetExp", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decExpBudgetExp", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decExpBudgetExp", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decExpBudgetExp", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decExpBudgetExp", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decMaterialBudgetExp", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decMaterialBudgetExp", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decMaterialBudgetExp", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decMaterialBudgetExp", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decHourlyRate", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decHourlyRate", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decHourlyRate", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decFeeBudgetInc", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decFeeBudgetInc", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decFeeBudgetInc", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decFeeBudgetInc", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_lIncomeAccountID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lIncomeAccountID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_lInvoiceRptDefinitionID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lInvoiceRptDefinitionID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_bDoNotBookToFIBU", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "bDoNotBookToFIBU", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@IsNull_decHourlyRateDefault", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "decHourlyRateDefault", global::System.Data.DataRowVersion.Original, true, null, "", "", ""),
                new global::System.Data.SqlClient.SqlParameter("@Original_decHourlyRateDefault", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "decHourlyRateDefault", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@Original_lMasterInvCondID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "lMasterInvCondID", global::System.Data.DataRowVersion.Original, null),
                new global::System.Data.SqlClient.SqlParameter("@lProjectID", global::System.Data.SqlDbType.Int, 0, "lProjectID")});
        }
    }
}

#pragma warning restore 1591
