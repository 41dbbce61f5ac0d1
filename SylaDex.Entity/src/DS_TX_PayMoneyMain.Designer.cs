namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_TX_PayMoneyMain")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DS_TX_PayMoneyMain : global::System.Data.DataSet {
        
        private TX_PayMoneyMainDataTable tableTX_PayMoneyMain;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DS_TX_PayMoneyMain() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DS_TX_PayMoneyMain(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TX_PayMoneyMain"] != null)) {
                    this.Tables.Add(new TX_PayMoneyMainDataTable(ds.Tables["TX_PayMoneyMain"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TX_PayMoneyMainDataTable TX_PayMoneyMain {
            get {
                return this.tableTX_PayMoneyMain;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DS_TX_PayMoneyMain cln = ((DS_TX_PayMoneyMain)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TX_PayMoneyMain"] != null)) {
                    this.Tables.Add(new TX_PayMoneyMainDataTable(ds.Tables["TX_PayMoneyMain"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTX_PayMoneyMain = ((TX_PayMoneyMainDataTable)(base.Tables["TX_PayMoneyMain"]));
            if ((initTable == true)) {
                if ((this.tableTX_PayMoneyMain != null)) {
                    this.tableTX_PayMoneyMain.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DS_TX_PayMoneyMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TX_PayMoneyMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTX_PayMoneyMain = new TX_PayMoneyMainDataTable();
            base.Tables.Add(this.tableTX_PayMoneyMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTX_PayMoneyMain() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DS_TX_PayMoneyMain ds = new DS_TX_PayMoneyMain();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TX_PayMoneyMainDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPayMoneyID;
            
            private global::System.Data.DataColumn columnPayMoneyCode;
            
            private global::System.Data.DataColumn columnPayMoneyDate;
            
            private global::System.Data.DataColumn columnPayMoneyType;
            
            private global::System.Data.DataColumn columnCustID;
            
            private global::System.Data.DataColumn columnCustName;
            
            private global::System.Data.DataColumn columnContractID;
            
            private global::System.Data.DataColumn columnContractName;
            
            private global::System.Data.DataColumn columnPayMoneyNumber;
            
            private global::System.Data.DataColumn columnCustTel;
            
            private global::System.Data.DataColumn columnCustPrincipal;
            
            private global::System.Data.DataColumn columnPayMoneyZhe;
            
            private global::System.Data.DataColumn columnOrderBussinessUser;
            
            private global::System.Data.DataColumn columnPayMoneyAddUser;
            
            private global::System.Data.DataColumn columnPayMoneyAddDate;
            
            private global::System.Data.DataColumn columnPayMoneyRemark;
            
            private global::System.Data.DataColumn columnPayMoneyRemark1;
            
            private global::System.Data.DataColumn columnPayMoneyRemark2;
            
            private global::System.Data.DataColumn columnPayMoneyRemark3;
            
            private global::System.Data.DataColumn columnPayMoneyRemark4;
            
            private global::System.Data.DataColumn columnPayMoneyRemark5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainDataTable() {
                this.TableName = "TX_PayMoneyMain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TX_PayMoneyMainDataTable(global::System.Data.DataTable table) {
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
            protected TX_PayMoneyMainDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyIDColumn {
                get {
                    return this.columnPayMoneyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyCodeColumn {
                get {
                    return this.columnPayMoneyCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyDateColumn {
                get {
                    return this.columnPayMoneyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyTypeColumn {
                get {
                    return this.columnPayMoneyType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustNameColumn {
                get {
                    return this.columnCustName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContractIDColumn {
                get {
                    return this.columnContractID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContractNameColumn {
                get {
                    return this.columnContractName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyNumberColumn {
                get {
                    return this.columnPayMoneyNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustTelColumn {
                get {
                    return this.columnCustTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustPrincipalColumn {
                get {
                    return this.columnCustPrincipal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyZheColumn {
                get {
                    return this.columnPayMoneyZhe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderBussinessUserColumn {
                get {
                    return this.columnOrderBussinessUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyAddUserColumn {
                get {
                    return this.columnPayMoneyAddUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyAddDateColumn {
                get {
                    return this.columnPayMoneyAddDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemarkColumn {
                get {
                    return this.columnPayMoneyRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemark1Column {
                get {
                    return this.columnPayMoneyRemark1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemark2Column {
                get {
                    return this.columnPayMoneyRemark2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemark3Column {
                get {
                    return this.columnPayMoneyRemark3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemark4Column {
                get {
                    return this.columnPayMoneyRemark4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayMoneyRemark5Column {
                get {
                    return this.columnPayMoneyRemark5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRow this[int index] {
                get {
                    return ((TX_PayMoneyMainRow)(this.Rows[index]));
                }
            }
            
            public event TX_PayMoneyMainRowChangeEventHandler TX_PayMoneyMainRowChanging;
            
            public event TX_PayMoneyMainRowChangeEventHandler TX_PayMoneyMainRowChanged;
            
            public event TX_PayMoneyMainRowChangeEventHandler TX_PayMoneyMainRowDeleting;
            
            public event TX_PayMoneyMainRowChangeEventHandler TX_PayMoneyMainRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTX_PayMoneyMainRow(TX_PayMoneyMainRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRow AddTX_PayMoneyMainRow(string PayMoneyID, string PayMoneyCode, System.DateTime PayMoneyDate, string PayMoneyType, string CustID, string CustName, string ContractID, string ContractName, decimal PayMoneyNumber, string CustTel, string CustPrincipal, decimal PayMoneyZhe, string OrderBussinessUser, string PayMoneyAddUser, System.DateTime PayMoneyAddDate, string PayMoneyRemark, string PayMoneyRemark1, string PayMoneyRemark2, string PayMoneyRemark3, string PayMoneyRemark4, string PayMoneyRemark5) {
                TX_PayMoneyMainRow rowTX_PayMoneyMainRow = ((TX_PayMoneyMainRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PayMoneyID,
                        PayMoneyCode,
                        PayMoneyDate,
                        PayMoneyType,
                        CustID,
                        CustName,
                        ContractID,
                        ContractName,
                        PayMoneyNumber,
                        CustTel,
                        CustPrincipal,
                        PayMoneyZhe,
                        OrderBussinessUser,
                        PayMoneyAddUser,
                        PayMoneyAddDate,
                        PayMoneyRemark,
                        PayMoneyRemark1,
                        PayMoneyRemark2,
                        PayMoneyRemark3,
                        PayMoneyRemark4,
                        PayMoneyRemark5};
                rowTX_PayMoneyMainRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTX_PayMoneyMainRow);
                return rowTX_PayMoneyMainRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRow FindByPayMoneyID(string PayMoneyID) {
                return ((TX_PayMoneyMainRow)(this.Rows.Find(new object[] {
                            PayMoneyID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TX_PayMoneyMainDataTable cln = ((TX_PayMoneyMainDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TX_PayMoneyMainDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayMoneyID = base.Columns["PayMoneyID"];
                this.columnPayMoneyCode = base.Columns["PayMoneyCode"];
                this.columnPayMoneyDate = base.Columns["PayMoneyDate"];
                this.columnPayMoneyType = base.Columns["PayMoneyType"];
                this.columnCustID = base.Columns["CustID"];
                this.columnCustName = base.Columns["CustName"];
                this.columnContractID = base.Columns["ContractID"];
                this.columnContractName = base.Columns["ContractName"];
                this.columnPayMoneyNumber = base.Columns["PayMoneyNumber"];
                this.columnCustTel = base.Columns["CustTel"];
                this.columnCustPrincipal = base.Columns["CustPrincipal"];
                this.columnPayMoneyZhe = base.Columns["PayMoneyZhe"];
                this.columnOrderBussinessUser = base.Columns["OrderBussinessUser"];
                this.columnPayMoneyAddUser = base.Columns["PayMoneyAddUser"];
                this.columnPayMoneyAddDate = base.Columns["PayMoneyAddDate"];
                this.columnPayMoneyRemark = base.Columns["PayMoneyRemark"];
                this.columnPayMoneyRemark1 = base.Columns["PayMoneyRemark1"];
                this.columnPayMoneyRemark2 = base.Columns["PayMoneyRemark2"];
                this.columnPayMoneyRemark3 = base.Columns["PayMoneyRemark3"];
                this.columnPayMoneyRemark4 = base.Columns["PayMoneyRemark4"];
                this.columnPayMoneyRemark5 = base.Columns["PayMoneyRemark5"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayMoneyID = new global::System.Data.DataColumn("PayMoneyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyID);
                this.columnPayMoneyCode = new global::System.Data.DataColumn("PayMoneyCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyCode);
                this.columnPayMoneyDate = new global::System.Data.DataColumn("PayMoneyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyDate);
                this.columnPayMoneyType = new global::System.Data.DataColumn("PayMoneyType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyType);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustName = new global::System.Data.DataColumn("CustName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustName);
                this.columnContractID = new global::System.Data.DataColumn("ContractID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractID);
                this.columnContractName = new global::System.Data.DataColumn("ContractName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractName);
                this.columnPayMoneyNumber = new global::System.Data.DataColumn("PayMoneyNumber", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyNumber);
                this.columnCustTel = new global::System.Data.DataColumn("CustTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTel);
                this.columnCustPrincipal = new global::System.Data.DataColumn("CustPrincipal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustPrincipal);
                this.columnPayMoneyZhe = new global::System.Data.DataColumn("PayMoneyZhe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyZhe);
                this.columnOrderBussinessUser = new global::System.Data.DataColumn("OrderBussinessUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBussinessUser);
                this.columnPayMoneyAddUser = new global::System.Data.DataColumn("PayMoneyAddUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyAddUser);
                this.columnPayMoneyAddDate = new global::System.Data.DataColumn("PayMoneyAddDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyAddDate);
                this.columnPayMoneyRemark = new global::System.Data.DataColumn("PayMoneyRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark);
                this.columnPayMoneyRemark1 = new global::System.Data.DataColumn("PayMoneyRemark1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark1);
                this.columnPayMoneyRemark2 = new global::System.Data.DataColumn("PayMoneyRemark2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark2);
                this.columnPayMoneyRemark3 = new global::System.Data.DataColumn("PayMoneyRemark3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark3);
                this.columnPayMoneyRemark4 = new global::System.Data.DataColumn("PayMoneyRemark4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark4);
                this.columnPayMoneyRemark5 = new global::System.Data.DataColumn("PayMoneyRemark5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMoneyRemark5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPayMoneyID}, true));
                this.columnPayMoneyID.AllowDBNull = false;
                this.columnPayMoneyID.Unique = true;
                this.columnPayMoneyID.MaxLength = 50;
                this.columnPayMoneyCode.MaxLength = 50;
                this.columnPayMoneyType.MaxLength = 50;
                this.columnCustID.MaxLength = 50;
                this.columnCustName.MaxLength = 50;
                this.columnContractID.MaxLength = 50;
                this.columnContractName.MaxLength = 50;
                this.columnCustTel.MaxLength = 50;
                this.columnCustPrincipal.MaxLength = 50;
                this.columnOrderBussinessUser.MaxLength = 50;
                this.columnPayMoneyAddUser.MaxLength = 50;
                this.columnPayMoneyRemark.MaxLength = 200;
                this.columnPayMoneyRemark1.MaxLength = 50;
                this.columnPayMoneyRemark2.MaxLength = 50;
                this.columnPayMoneyRemark3.MaxLength = 50;
                this.columnPayMoneyRemark4.MaxLength = 50;
                this.columnPayMoneyRemark5.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRow NewTX_PayMoneyMainRow() {
                return ((TX_PayMoneyMainRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TX_PayMoneyMainRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TX_PayMoneyMainRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TX_PayMoneyMainRowChanged != null)) {
                    this.TX_PayMoneyMainRowChanged(this, new TX_PayMoneyMainRowChangeEvent(((TX_PayMoneyMainRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TX_PayMoneyMainRowChanging != null)) {
                    this.TX_PayMoneyMainRowChanging(this, new TX_PayMoneyMainRowChangeEvent(((TX_PayMoneyMainRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TX_PayMoneyMainRowDeleted != null)) {
                    this.TX_PayMoneyMainRowDeleted(this, new TX_PayMoneyMainRowChangeEvent(((TX_PayMoneyMainRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TX_PayMoneyMainRowDeleting != null)) {
                    this.TX_PayMoneyMainRowDeleting(this, new TX_PayMoneyMainRowChangeEvent(((TX_PayMoneyMainRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTX_PayMoneyMainRow(TX_PayMoneyMainRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_TX_PayMoneyMain ds = new DS_TX_PayMoneyMain();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TX_PayMoneyMainDataTable";
                type.Attributes.Add(attribute2);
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TX_PayMoneyMainRow : global::System.Data.DataRow {
            
            private TX_PayMoneyMainDataTable tableTX_PayMoneyMain;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TX_PayMoneyMainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTX_PayMoneyMain = ((TX_PayMoneyMainDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyID {
                get {
                    return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyIDColumn]));
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyCode {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayMoneyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTX_PayMoneyMain.PayMoneyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyType {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“CustID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustName {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.CustNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“CustName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.CustNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContractID {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.ContractIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“ContractID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.ContractIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContractName {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.ContractNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“ContractName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.ContractNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoneyNumber {
                get {
                    try {
                        return ((decimal)(this[this.tableTX_PayMoneyMain.PayMoneyNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTel {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.CustTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“CustTel”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.CustTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustPrincipal {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.CustPrincipalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“CustPrincipal”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.CustPrincipalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoneyZhe {
                get {
                    try {
                        return ((decimal)(this[this.tableTX_PayMoneyMain.PayMoneyZheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyZhe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyZheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderBussinessUser {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.OrderBussinessUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“OrderBussinessUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.OrderBussinessUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyAddUser {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyAddUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyAddUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyAddUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayMoneyAddDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTX_PayMoneyMain.PayMoneyAddDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyAddDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyAddDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark1 {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemark1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemark1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark2 {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemark2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemark2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark3 {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemark3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemark3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark4 {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemark4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemark4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayMoneyRemark5 {
                get {
                    try {
                        return ((string)(this[this.tableTX_PayMoneyMain.PayMoneyRemark5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TX_PayMoneyMain”中列“PayMoneyRemark5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTX_PayMoneyMain.PayMoneyRemark5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyCodeNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyCodeNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyDateNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyDateNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyTypeNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyTypeNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableTX_PayMoneyMain.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustNameNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.CustNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustNameNull() {
                this[this.tableTX_PayMoneyMain.CustNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContractIDNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.ContractIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContractIDNull() {
                this[this.tableTX_PayMoneyMain.ContractIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContractNameNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.ContractNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContractNameNull() {
                this[this.tableTX_PayMoneyMain.ContractNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyNumberNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyNumberNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTelNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.CustTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTelNull() {
                this[this.tableTX_PayMoneyMain.CustTelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustPrincipalNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.CustPrincipalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustPrincipalNull() {
                this[this.tableTX_PayMoneyMain.CustPrincipalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyZheNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyZheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyZheNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyZheColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderBussinessUserNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.OrderBussinessUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderBussinessUserNull() {
                this[this.tableTX_PayMoneyMain.OrderBussinessUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyAddUserNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyAddUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyAddUserNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyAddUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyAddDateNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyAddDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyAddDateNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyAddDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemarkNull() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemarkNull() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemarkColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemark1Null() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemark1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemark1Null() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemark1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemark2Null() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemark2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemark2Null() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemark2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemark3Null() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemark3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemark3Null() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemark3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemark4Null() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemark4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemark4Null() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemark4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyRemark5Null() {
                return this.IsNull(this.tableTX_PayMoneyMain.PayMoneyRemark5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyRemark5Null() {
                this[this.tableTX_PayMoneyMain.PayMoneyRemark5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TX_PayMoneyMainRowChangeEvent : global::System.EventArgs {
            
            private TX_PayMoneyMainRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRowChangeEvent(TX_PayMoneyMainRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TX_PayMoneyMainRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void TX_PayMoneyMainRowChangeEventHandler(object sender, TX_PayMoneyMainRowChangeEvent e);
    }
}
