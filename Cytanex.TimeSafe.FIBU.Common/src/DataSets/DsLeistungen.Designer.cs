namespace Cytanex.TimeSafe.FIBU.Common.DataSets {
    
    
    public partial class DsLeistungen : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DsLeistungen";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsFakturenZahlungen.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletInvoices = new tInvoicesDataTable();
            base.Tables.Add(this.tabletInvoices);
            this.tabletMasterCurrencies = new tMasterCurrenciesDataTable();
            base.Tables.Add(this.tabletMasterCurrencies);
            this.tabletMasterAccounts = new tMasterAccountsDataTable();
            base.Tables.Add(this.tabletMasterAccounts);
            this.tabletMasterTaxKeys = new tMasterTaxKeysDataTable();
            base.Tables.Add(this.tabletMasterTaxKeys);
            this.tabletTimeServices = new tTimeServicesDataTable();
            base.Tables.Add(this.tabletTimeServices);
            this.tabletExpenseServices = new tExpenseServicesDataTable();
            base.Tables.Add(this.tabletExpenseServices);
            this.tabletMaterialServices = new tMaterialServicesDataTable();
            base.Tables.Add(this.tabletMaterialServices);
            this.tabletLumpSums = new tLumpSumsDataTable();
            base.Tables.Add(this.tabletLumpSums);
            this.tabletInvCurFactors = new tInvCurFactorsDataTable();
            base.Tables.Add(this.tabletInvCurFactors);
            this.tabletAccPayments = new tAccPaymentsDataTable();
            base.Tables.Add(this.tabletAccPayments);
            this.tabletFees = new tFeesDataTable();
            base.Tables.Add(this.tabletFees);
            this.tabletFeeTasks = new tFeeTasksDataTable();
            base.Tables.Add(this.tabletFeeTasks);
            relationtMasterCurrencies_tInvoices_FK1 = new global::System.Data.DataRelation("tMasterCurrencies_tInvoices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tInvoices_FK1);
            relationtMasterAccounts_tMasterTaxKeys_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tMasterTaxKeys_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lPassiveAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tMasterTaxKeys_FK1);
            relationtMasterAccounts_tTimeServices_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tTimeServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletTimeServices.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tTimeServices_FK1);
            relationtMasterTaxKeys_tTimeServices_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tTimeServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletTimeServices.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tTimeServices_FK1);
            relationtMasterCurrencies_tTimeServices = new global::System.Data.DataRelation("tMasterCurrencies_tTimeServices", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletTimeServices.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tTimeServices);
            relationtMasterAccounts_tExpenseServices_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tExpenseServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletExpenseServices.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tExpenseServices_FK1);
            relationtMasterTaxKeys_tExpenseServices_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tExpenseServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletExpenseServices.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tExpenseServices_FK1);
            relationtInvoices_tTimeServices = new global::System.Data.DataRelation("tInvoices_tTimeServices", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletTimeServices.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tTimeServices);
            relationtMasterCurrencies_tExpenseServices = new global::System.Data.DataRelation("tMasterCurrencies_tExpenseServices", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletExpenseServices.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tExpenseServices);
            relationtInvoices_tExpenseServices = new global::System.Data.DataRelation("tInvoices_tExpenseServices", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletExpenseServices.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tExpenseServices);
            relationtMasterAccounts_tMaterialServices_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tMaterialServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletMaterialServices.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tMaterialServices_FK1);
            relationtMasterTaxKeys_tMaterialServices_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tMaterialServices_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletMaterialServices.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tMaterialServices_FK1);
            relationtMasterCurrencies_tMaterialServices = new global::System.Data.DataRelation("tMasterCurrencies_tMaterialServices", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletMaterialServices.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tMaterialServices);
            relationtInvoices_tMaterialServices = new global::System.Data.DataRelation("tInvoices_tMaterialServices", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletMaterialServices.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tMaterialServices);
            relationtMasterAccounts_tLumpSums_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tLumpSums_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletLumpSums.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tLumpSums_FK1);
            relationtMasterTaxKeys_tLumpSums_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tLumpSums_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletLumpSums.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tLumpSums_FK1);
            relationtMasterCurrencies_tLumpSums = new global::System.Data.DataRelation("tMasterCurrencies_tLumpSums", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletLumpSums.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tLumpSums);
            relationtInvoices_tLumpSums = new global::System.Data.DataRelation("tInvoices_tLumpSums", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletLumpSums.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tLumpSums);
            relationtInvoices_tInvCurFactors = new global::System.Data.DataRelation("tInvoices_tInvCurFactors", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletInvCurFactors.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tInvCurFactors);
            relationtMasterAccounts_tAccPayments_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tAccPayments_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletAccPayments.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tAccPayments_FK1);
            relationtMasterTaxKeys_tAccPayments_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tAccPayments_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletAccPayments.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tAccPayments_FK1);
            relationtMasterCurrencies_tAccPayments = new global::System.Data.DataRelation("tMasterCurrencies_tAccPayments", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletAccPayments.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tAccPayments);
            relationtFeeTasks_tFees_FK1 = new global::System.Data.DataRelation("tFeeTasks_tFees_FK1", new global::System.Data.DataColumn[] {
                        this.tabletFeeTasks.lFeeTaskIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFees.lFeeTaskIDColumn}, false);
            base.Relations.Add(relationtFeeTasks_tFees_FK1);
            relationtMasterAccounts_tFeeTasks_FK1 = new global::System.Data.DataRelation("tMasterAccounts_tFeeTasks_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterAccounts.lMasterAccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFeeTasks.lIncomeAccountIDColumn}, false);
            base.Relations.Add(relationtMasterAccounts_tFeeTasks_FK1);
            relationtMasterTaxKeys_tFeeTasks_FK1 = new global::System.Data.DataRelation("tMasterTaxKeys_tFeeTasks_FK1", new global::System.Data.DataColumn[] {
                        this.tabletMasterTaxKeys.lMasterTaxKeyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFeeTasks.lTaxKeyIDColumn}, false);
            base.Relations.Add(relationtMasterTaxKeys_tFeeTasks_FK1);
            relationtMasterCurrencies_tFeeTasks = new global::System.Data.DataRelation("tMasterCurrencies_tFeeTasks", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFeeTasks.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tFeeTasks);
            relationtMasterCurrencies_tFees = new global::System.Data.DataRelation("tMasterCurrencies_tFees", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFees.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tFees);
            relationtInvoices_tFees = new global::System.Data.DataRelation("tInvoices_tFees", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletFees.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tFees);
            relationtMasterCurrencies_tInvCurFactors = new global::System.Data.DataRelation("tMasterCurrencies_tInvCurFactors", new global::System.Data.DataColumn[] {
                        this.tabletMasterCurrencies.lMasterCurrencyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletInvCurFactors.lCurrencyIDColumn}, false);
            base.Relations.Add(relationtMasterCurrencies_tInvCurFactors);
            relationtInvoices_tAccPaymentsGutschriften = new global::System.Data.DataRelation("tInvoices_tAccPaymentsGutschriften", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletAccPayments.lInvoiceIDColumn}, false);
            base.Relations.Add(relationtInvoices_tAccPaymentsGutschriften);
            relationtInvoices_tAccPaymentsAkontorechnungen = new global::System.Data.DataRelation("tInvoices_tAccPaymentsAkontorechnungen", new global::System.Data.DataColumn[] {
                        this.tabletInvoices.lInvoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletAccPayments.lAccPaymInvIDColumn}, false);
            base.Relations.Add(relationtInvoices_tAccPaymentsAkontorechnungen);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetInvoices() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetMasterCurrencies() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetMasterAccounts() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetMasterTaxKeys() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetTimeServices() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetExpenseServices() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetMaterialServices() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetLumpSums() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetInvCurFactors() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetAccPayments() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetFees() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetFeeTasks() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsLeistungen ds = new DsLeistungen();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tInvoicesDataTable : global::System.Data.TypedTableBase<tInvoicesRow> {
            
            private global::System.Data.DataColumn columnlInvoiceID;
            
            private global::System.Data.DataColumn columnlInvoiceNo;
            
            private global::System.Data.DataColumn columnlCurrencyID;
            
            private global::System.Data.DataColumn columnlLanguageID;
            
            private global::System.Data.DataColumn columnlCreatorID;
            
            private global::System.Data.DataColumn columnlProjectID;
            
            private global::System.Data.DataColumn columndtPerDate;
            
            private global::System.Data.DataColumn columndtInvoiceDate;
            
            private global::System.Data.DataColumn columndecAmount;
            
            private global::System.Data.DataColumn columnstrAddress;
            
            private global::System.Data.DataColumn columnstrInvoiceText;
            
            private global::System.Data.DataColumn columnstrInvoiceRemarks;
            
            private global::System.Data.DataColumn columndtLastDunning;
            
            private global::System.Data.DataColumn columnlNoOfDunnings;
            
            private global::System.Data.DataColumn columnstrCondition;
            
            private global::System.Data.DataColumn columnlTermOfPayment;
            
            private global::System.Data.DataColumn columnlDocumentNo;
            
            private global::System.Data.DataColumn columndecCurFactor;
            
            private global::System.Data.DataColumn columnstrTimeServices;
            
            private global::System.Data.DataColumn columnstrExpServices;
            
            private global::System.Data.DataColumn columnstrMatServices;
            
            private global::System.Data.DataColumn columnstrLumpSums;
            
            private global::System.Data.DataColumn columnstrFees;
            
            private global::System.Data.DataColumn columnstrProjectLabel;
            
            private global::System.Data.DataColumn columnstrAccPayments;
            
            private global::System.Data.DataColumn columnbBeforev300;
            
            private global::System.Data.DataColumn columnlInvoiceRptDefinitionID;
            
            private global::System.Data.DataColumn columnstrTaxRate;
            
            private global::System.Data.DataColumn columnlMasterInvoiceStateID;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tInvoicesDataTable() {
                this.TableName = "tInvoices";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal tInvoicesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected tInvoicesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lInvoiceIDColumn {
                get {
                    return this.columnlInvoiceID;
                }
            }
        }
    }
}
