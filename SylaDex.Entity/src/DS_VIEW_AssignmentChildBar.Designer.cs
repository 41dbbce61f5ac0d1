namespace SylaDex.Entity {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_VIEW_AssignmentChildBar")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DS_VIEW_AssignmentChildBar : global::System.Data.DataSet {
        private VIEW_AssignmentChildBarDataTable tableVIEW_AssignmentChildBar;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DS_VIEW_AssignmentChildBar() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DS_VIEW_AssignmentChildBar(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["VIEW_AssignmentChildBar"] != null)) {
                    base.Tables.Add(new VIEW_AssignmentChildBarDataTable(ds.Tables["VIEW_AssignmentChildBar"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VIEW_AssignmentChildBarDataTable VIEW_AssignmentChildBar {
            get {
                return this.tableVIEW_AssignmentChildBar;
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
            DS_VIEW_AssignmentChildBar cln = ((DS_VIEW_AssignmentChildBar)(base.Clone()));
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
                if ((ds.Tables["VIEW_AssignmentChildBar"] != null)) {
                    base.Tables.Add(new VIEW_AssignmentChildBarDataTable(ds.Tables["VIEW_AssignmentChildBar"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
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
            this.tableVIEW_AssignmentChildBar = ((VIEW_AssignmentChildBarDataTable)(base.Tables["VIEW_AssignmentChildBar"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_AssignmentChildBar != null)) {
                    this.tableVIEW_AssignmentChildBar.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DS_VIEW_AssignmentChildBar";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_VIEW_AssignmentChildBar.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableVIEW_AssignmentChildBar = new VIEW_AssignmentChildBarDataTable();
            base.Tables.Add(this.tableVIEW_AssignmentChildBar);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVIEW_AssignmentChildBar() {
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
            DS_VIEW_AssignmentChildBar ds = new DS_VIEW_AssignmentChildBar();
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
        
        public delegate void VIEW_AssignmentChildBarRowChangeEventHandler(object sender, VIEW_AssignmentChildBarRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class VIEW_AssignmentChildBarDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAssignmentID;
            
            private global::System.Data.DataColumn columnAssignmentCode;
            
            private global::System.Data.DataColumn columnOrderMainID;

            private global::System.Data.DataColumn columnOrderMainCode;

            private global::System.Data.DataColumn columnOrderNumber;

            private global::System.Data.DataColumn columnAssignmentStartNumber;

            private global::System.Data.DataColumn columnAssignmentOkNumber;

            private global::System.Data.DataColumn columnAssignmentPoNumber;

            private global::System.Data.DataColumn columnAssignmentBuNumber;

            private global::System.Data.DataColumn columnAssignmentStartDate;

            private global::System.Data.DataColumn columnAssignmentOkDate;

            private global::System.Data.DataColumn columnAssignmentType;

            private global::System.Data.DataColumn columnAssignmentAddDate;

            private global::System.Data.DataColumn columnAssignmentAddUser;

            private global::System.Data.DataColumn columnAssignmentIsExceam;

            private global::System.Data.DataColumn columnAssignmentExceamUser;

            private global::System.Data.DataColumn columnAssignmentRemark;

            private global::System.Data.DataColumn columnProBarID;

            private global::System.Data.DataColumn columnProBarCode;

            private global::System.Data.DataColumn columnProMainID;

            private global::System.Data.DataColumn columnProChildID;

            private global::System.Data.DataColumn columnOrderChildID;

            private global::System.Data.DataColumn columnOrderChildBuildLayer;

            private global::System.Data.DataColumn columnOrderChildWondowNo;

            private global::System.Data.DataColumn columnProMainName;

            private global::System.Data.DataColumn columnProChildLayer;

            private global::System.Data.DataColumn columnOrderWide;

            private global::System.Data.DataColumn columnOrderHight;

            private global::System.Data.DataColumn columnOrderChildWide;

            private global::System.Data.DataColumn columnOrderChildHight;

            private global::System.Data.DataColumn columnOrderChildR;

            private global::System.Data.DataColumn columnOrderChildNumber;

            private global::System.Data.DataColumn columnProChildTechnology;

            private global::System.Data.DataColumn columnOrderChildRemark;

            private global::System.Data.DataColumn columnOrderChildPolishGrade;

            private global::System.Data.DataColumn columnOrderChildPolish;

            private global::System.Data.DataColumn columnOrderChildPolishGirth;

            private global::System.Data.DataColumn columnOrderChildGirth;

            private global::System.Data.DataColumn columnProChildDepth;

            private global::System.Data.DataColumn columnProChildType;

            private global::System.Data.DataColumn columnProBarIsMerger;

            private global::System.Data.DataColumn columnProMatchingBarCode;

            private global::System.Data.DataColumn columnScanSpare1;

            private global::System.Data.DataColumn columnScanSpare2;

            private global::System.Data.DataColumn columnScanSpare3;

            private global::System.Data.DataColumn columnScanSpare4;

            private global::System.Data.DataColumn columnScanSpare5;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentChildBarDataTable() {
                this.TableName = "VIEW_AssignmentChildBar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_AssignmentChildBarDataTable(global::System.Data.DataTable table) {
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
            protected VIEW_AssignmentChildBarDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentIDColumn {
                get {
                    return this.columnAssignmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentCodeColumn {
                get {
                    return this.columnAssignmentCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderMainIDColumn {
                get {
                    return this.columnOrderMainID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderMainCodeColumn {
                get {
                    return this.columnOrderMainCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumberColumn {
                get {
                    return this.columnOrderNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentStartNumberColumn {
                get {
                    return this.columnAssignmentStartNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentOkNumberColumn {
                get {
                    return this.columnAssignmentOkNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentPoNumberColumn {
                get {
                    return this.columnAssignmentPoNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentBuNumberColumn {
                get {
                    return this.columnAssignmentBuNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentStartDateColumn {
                get {
                    return this.columnAssignmentStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentOkDateColumn {
                get {
                    return this.columnAssignmentOkDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentTypeColumn {
                get {
                    return this.columnAssignmentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentAddDateColumn {
                get {
                    return this.columnAssignmentAddDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentAddUserColumn {
                get {
                    return this.columnAssignmentAddUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentIsExceamColumn {
                get {
                    return this.columnAssignmentIsExceam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentExceamUserColumn {
                get {
                    return this.columnAssignmentExceamUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentRemarkColumn {
                get {
                    return this.columnAssignmentRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProBarIDColumn {
                get {
                    return this.columnProBarID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProBarCodeColumn {
                get {
                    return this.columnProBarCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProMainIDColumn {
                get {
                    return this.columnProMainID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProChildIDColumn {
                get {
                    return this.columnProChildID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildIDColumn {
                get {
                    return this.columnOrderChildID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildBuildLayerColumn {
                get {
                    return this.columnOrderChildBuildLayer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildWondowNoColumn {
                get {
                    return this.columnOrderChildWondowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProMainNameColumn {
                get {
                    return this.columnProMainName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProChildLayerColumn {
                get {
                    return this.columnProChildLayer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderWideColumn {
                get {
                    return this.columnOrderWide;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderHightColumn {
                get {
                    return this.columnOrderHight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildWideColumn {
                get {
                    return this.columnOrderChildWide;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildHightColumn {
                get {
                    return this.columnOrderChildHight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRColumn {
                get {
                    return this.columnOrderChildR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildNumberColumn {
                get {
                    return this.columnOrderChildNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProChildTechnologyColumn {
                get {
                    return this.columnProChildTechnology;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRemarkColumn {
                get {
                    return this.columnOrderChildRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishGradeColumn {
                get {
                    return this.columnOrderChildPolishGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishColumn {
                get {
                    return this.columnOrderChildPolish;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishGirthColumn {
                get {
                    return this.columnOrderChildPolishGirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildGirthColumn {
                get {
                    return this.columnOrderChildGirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProChildDepthColumn {
                get {
                    return this.columnProChildDepth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProChildTypeColumn {
                get {
                    return this.columnProChildType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProBarIsMergerColumn {
                get {
                    return this.columnProBarIsMerger;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProMatchingBarCodeColumn {
                get {
                    return this.columnProMatchingBarCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanSpare1Column {
                get {
                    return this.columnScanSpare1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanSpare2Column {
                get {
                    return this.columnScanSpare2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanSpare3Column {
                get {
                    return this.columnScanSpare3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanSpare4Column {
                get {
                    return this.columnScanSpare4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanSpare5Column {
                get {
                    return this.columnScanSpare5;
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
            public VIEW_AssignmentChildBarRow this[int index] {
                get {
                    return ((VIEW_AssignmentChildBarRow)(this.Rows[index]));
                }
            }
            
            public event VIEW_AssignmentChildBarRowChangeEventHandler VIEW_AssignmentChildBarRowChanging;
            
            public event VIEW_AssignmentChildBarRowChangeEventHandler VIEW_AssignmentChildBarRowChanged;
            
            public event VIEW_AssignmentChildBarRowChangeEventHandler VIEW_AssignmentChildBarRowDeleting;
            
            public event VIEW_AssignmentChildBarRowChangeEventHandler VIEW_AssignmentChildBarRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVIEW_AssignmentChildBarRow(VIEW_AssignmentChildBarRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentChildBarRow AddVIEW_AssignmentChildBarRow(string AssignmentID, string AssignmentCode, string OrderMainID, string OrderMainCode, int OrderNumber, int AssignmentStartNumber, int AssignmentOkNumber, int AssignmentPoNumber, int AssignmentBuNumber, System.DateTime AssignmentStartDate, System.DateTime AssignmentOkDate, string AssignmentType, System.DateTime AssignmentAddDate, string AssignmentAddUser, bool AssignmentIsExceam, string AssignmentExceamUser, string AssignmentRemark, string ProBarID, string ProBarCode, string ProMainID, string ProChildID, string OrderChildID, string OrderChildBuildLayer, string OrderChildWondowNo, string ProMainName, string ProChildLayer, int OrderWide, int OrderHight, decimal OrderChildWide, decimal OrderChildHight, decimal OrderChildR, int OrderChildNumber, string ProChildTechnology, string OrderChildRemark, string OrderChildPolishGrade, string OrderChildPolish, decimal OrderChildPolishGirth, decimal OrderChildGirth, string ProChildDepth, string ProChildType, bool ProBarIsMerger, string ProMatchingBarCode, string ScanSpare1, string ScanSpare2, string ScanSpare3, string ScanSpare4, string ScanSpare5) {
                VIEW_AssignmentChildBarRow rowVIEW_AssignmentChildBarRow = ((VIEW_AssignmentChildBarRow)(this.NewRow()));
                rowVIEW_AssignmentChildBarRow.ItemArray = new object[] {
                        AssignmentID,
                        AssignmentCode,
                        OrderMainID,
                        OrderMainCode,
                        OrderNumber,
                        AssignmentStartNumber,
                        AssignmentOkNumber,
                        AssignmentPoNumber,
                        AssignmentBuNumber,
                        AssignmentStartDate,
                        AssignmentOkDate,
                        AssignmentType,
                        AssignmentAddDate,
                        AssignmentAddUser,
                        AssignmentIsExceam,
                        AssignmentExceamUser,
                        AssignmentRemark,
                        ProBarID,
                        ProBarCode,
                        ProMainID,
                        ProChildID,
                        OrderChildID,
                        OrderChildBuildLayer,
                        OrderChildWondowNo,
                        ProMainName,
                        ProChildLayer,
                        OrderWide,
                        OrderHight,
                        OrderChildWide,
                        OrderChildHight,
                        OrderChildR,
                        OrderChildNumber,
                        ProChildTechnology,
                        OrderChildRemark,
                        OrderChildPolishGrade,
                        OrderChildPolish,
                        OrderChildPolishGirth,
                        OrderChildGirth,
                        ProChildDepth,
                        ProChildType,
                        ProBarIsMerger,
                        ProMatchingBarCode,
                        ScanSpare1,
                        ScanSpare2,
                        ScanSpare3,
                        ScanSpare4,
                        ScanSpare5};
                this.Rows.Add(rowVIEW_AssignmentChildBarRow);
                return rowVIEW_AssignmentChildBarRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VIEW_AssignmentChildBarDataTable cln = ((VIEW_AssignmentChildBarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VIEW_AssignmentChildBarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAssignmentID = base.Columns["AssignmentID"];
                this.columnAssignmentCode = base.Columns["AssignmentCode"];
                this.columnOrderMainID = base.Columns["OrderMainID"];
                this.columnOrderMainCode = base.Columns["OrderMainCode"];
                this.columnOrderNumber = base.Columns["OrderNumber"];
                this.columnAssignmentStartNumber = base.Columns["AssignmentStartNumber"];
                this.columnAssignmentOkNumber = base.Columns["AssignmentOkNumber"];
                this.columnAssignmentPoNumber = base.Columns["AssignmentPoNumber"];
                this.columnAssignmentBuNumber = base.Columns["AssignmentBuNumber"];
                this.columnAssignmentStartDate = base.Columns["AssignmentStartDate"];
                this.columnAssignmentOkDate = base.Columns["AssignmentOkDate"];
                this.columnAssignmentType = base.Columns["AssignmentType"];
                this.columnAssignmentAddDate = base.Columns["AssignmentAddDate"];
                this.columnAssignmentAddUser = base.Columns["AssignmentAddUser"];
                this.columnAssignmentIsExceam = base.Columns["AssignmentIsExceam"];
                this.columnAssignmentExceamUser = base.Columns["AssignmentExceamUser"];
                this.columnAssignmentRemark = base.Columns["AssignmentRemark"];
                this.columnProBarID = base.Columns["ProBarID"];
                this.columnProBarCode = base.Columns["ProBarCode"];
                this.columnProMainID = base.Columns["ProMainID"];
                this.columnProChildID = base.Columns["ProChildID"];
                this.columnOrderChildID = base.Columns["OrderChildID"];
                this.columnOrderChildBuildLayer = base.Columns["OrderChildBuildLayer"];
                this.columnOrderChildWondowNo = base.Columns["OrderChildWondowNo"];
                this.columnProMainName = base.Columns["ProMainName"];
                this.columnProChildLayer = base.Columns["ProChildLayer"];
                this.columnOrderWide = base.Columns["OrderWide"];
                this.columnOrderHight = base.Columns["OrderHight"];
                this.columnOrderChildWide = base.Columns["OrderChildWide"];
                this.columnOrderChildHight = base.Columns["OrderChildHight"];
                this.columnOrderChildR = base.Columns["OrderChildR"];
                this.columnOrderChildNumber = base.Columns["OrderChildNumber"];
                this.columnProChildTechnology = base.Columns["ProChildTechnology"];
                this.columnOrderChildRemark = base.Columns["OrderChildRemark"];
                this.columnOrderChildPolishGrade = base.Columns["OrderChildPolishGrade"];
                this.columnOrderChildPolish = base.Columns["OrderChildPolish"];
                this.columnOrderChildPolishGirth = base.Columns["OrderChildPolishGirth"];
                this.columnOrderChildGirth = base.Columns["OrderChildGirth"];
                this.columnProChildDepth = base.Columns["ProChildDepth"];
                this.columnProChildType = base.Columns["ProChildType"];
                this.columnProBarIsMerger = base.Columns["ProBarIsMerger"];
                this.columnProMatchingBarCode = base.Columns["ProMatchingBarCode"];
                this.columnScanSpare1 = base.Columns["ScanSpare1"];
                this.columnScanSpare2 = base.Columns["ScanSpare2"];
                this.columnScanSpare3 = base.Columns["ScanSpare3"];
                this.columnScanSpare4 = base.Columns["ScanSpare4"];
                this.columnScanSpare5 = base.Columns["ScanSpare5"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAssignmentID = new global::System.Data.DataColumn("AssignmentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentID);
                this.columnAssignmentCode = new global::System.Data.DataColumn("AssignmentCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentCode);
                this.columnOrderMainID = new global::System.Data.DataColumn("OrderMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMainID);
                this.columnOrderMainCode = new global::System.Data.DataColumn("OrderMainCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMainCode);
                this.columnOrderNumber = new global::System.Data.DataColumn("OrderNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNumber);
                this.columnAssignmentStartNumber = new global::System.Data.DataColumn("AssignmentStartNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentStartNumber);
                this.columnAssignmentOkNumber = new global::System.Data.DataColumn("AssignmentOkNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentOkNumber);
                this.columnAssignmentPoNumber = new global::System.Data.DataColumn("AssignmentPoNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentPoNumber);
                this.columnAssignmentBuNumber = new global::System.Data.DataColumn("AssignmentBuNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentBuNumber);
                this.columnAssignmentStartDate = new global::System.Data.DataColumn("AssignmentStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentStartDate);
                this.columnAssignmentOkDate = new global::System.Data.DataColumn("AssignmentOkDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentOkDate);
                this.columnAssignmentType = new global::System.Data.DataColumn("AssignmentType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentType);
                this.columnAssignmentAddDate = new global::System.Data.DataColumn("AssignmentAddDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentAddDate);
                this.columnAssignmentAddUser = new global::System.Data.DataColumn("AssignmentAddUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentAddUser);
                this.columnAssignmentIsExceam = new global::System.Data.DataColumn("AssignmentIsExceam", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentIsExceam);
                this.columnAssignmentExceamUser = new global::System.Data.DataColumn("AssignmentExceamUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentExceamUser);
                this.columnAssignmentRemark = new global::System.Data.DataColumn("AssignmentRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentRemark);
                this.columnProBarID = new global::System.Data.DataColumn("ProBarID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProBarID);
                this.columnProBarCode = new global::System.Data.DataColumn("ProBarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProBarCode);
                this.columnProMainID = new global::System.Data.DataColumn("ProMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainID);
                this.columnProChildID = new global::System.Data.DataColumn("ProChildID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildID);
                this.columnOrderChildID = new global::System.Data.DataColumn("OrderChildID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildID);
                this.columnOrderChildBuildLayer = new global::System.Data.DataColumn("OrderChildBuildLayer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildBuildLayer);
                this.columnOrderChildWondowNo = new global::System.Data.DataColumn("OrderChildWondowNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildWondowNo);
                this.columnProMainName = new global::System.Data.DataColumn("ProMainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainName);
                this.columnProChildLayer = new global::System.Data.DataColumn("ProChildLayer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildLayer);
                this.columnOrderWide = new global::System.Data.DataColumn("OrderWide", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderWide);
                this.columnOrderHight = new global::System.Data.DataColumn("OrderHight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderHight);
                this.columnOrderChildWide = new global::System.Data.DataColumn("OrderChildWide", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildWide);
                this.columnOrderChildHight = new global::System.Data.DataColumn("OrderChildHight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildHight);
                this.columnOrderChildR = new global::System.Data.DataColumn("OrderChildR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildR);
                this.columnOrderChildNumber = new global::System.Data.DataColumn("OrderChildNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildNumber);
                this.columnProChildTechnology = new global::System.Data.DataColumn("ProChildTechnology", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildTechnology);
                this.columnOrderChildRemark = new global::System.Data.DataColumn("OrderChildRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildRemark);
                this.columnOrderChildPolishGrade = new global::System.Data.DataColumn("OrderChildPolishGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishGrade);
                this.columnOrderChildPolish = new global::System.Data.DataColumn("OrderChildPolish", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolish);
                this.columnOrderChildPolishGirth = new global::System.Data.DataColumn("OrderChildPolishGirth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishGirth);
                this.columnOrderChildGirth = new global::System.Data.DataColumn("OrderChildGirth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildGirth);
                this.columnProChildDepth = new global::System.Data.DataColumn("ProChildDepth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildDepth);
                this.columnProChildType = new global::System.Data.DataColumn("ProChildType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildType);
                this.columnProBarIsMerger = new global::System.Data.DataColumn("ProBarIsMerger", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProBarIsMerger);
                this.columnProMatchingBarCode = new global::System.Data.DataColumn("ProMatchingBarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMatchingBarCode);
                this.columnScanSpare1 = new global::System.Data.DataColumn("ScanSpare1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanSpare1);
                this.columnScanSpare2 = new global::System.Data.DataColumn("ScanSpare2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanSpare2);
                this.columnScanSpare3 = new global::System.Data.DataColumn("ScanSpare3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanSpare3);
                this.columnScanSpare4 = new global::System.Data.DataColumn("ScanSpare4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanSpare4);
                this.columnScanSpare5 = new global::System.Data.DataColumn("ScanSpare5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanSpare5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAssignmentID,
                                this.columnProBarID}, false));
                this.columnAssignmentID.AllowDBNull = false;
                this.columnAssignmentID.MaxLength = 50;
                this.columnAssignmentCode.MaxLength = 50;
                this.columnOrderMainID.MaxLength = 50;
                this.columnOrderMainCode.MaxLength = 50;
                this.columnAssignmentType.MaxLength = 50;
                this.columnAssignmentAddUser.MaxLength = 50;
                this.columnAssignmentExceamUser.MaxLength = 50;
                this.columnAssignmentRemark.MaxLength = 200;
                this.columnProBarID.MaxLength = 50;
                this.columnProBarCode.MaxLength = 50;
                this.columnProMainID.MaxLength = 50;
                this.columnProChildID.MaxLength = 50;
                this.columnOrderChildID.MaxLength = 50;
                this.columnOrderChildBuildLayer.MaxLength = 50;
                this.columnOrderChildWondowNo.MaxLength = 50;
                this.columnProMainName.MaxLength = 50;
                this.columnProChildLayer.MaxLength = 50;
                this.columnProChildTechnology.MaxLength = 50;
                this.columnOrderChildRemark.MaxLength = 50;
                this.columnOrderChildPolishGrade.MaxLength = 50;
                this.columnOrderChildPolish.MaxLength = 50;
                this.columnProChildDepth.MaxLength = 50;
                this.columnProChildType.MaxLength = 50;
                this.columnProMatchingBarCode.MaxLength = 50;
                this.columnScanSpare1.MaxLength = 50;
                this.columnScanSpare2.MaxLength = 50;
                this.columnScanSpare3.MaxLength = 50;
                this.columnScanSpare4.MaxLength = 50;
                this.columnScanSpare5.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentChildBarRow NewVIEW_AssignmentChildBarRow() {
                return ((VIEW_AssignmentChildBarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIEW_AssignmentChildBarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VIEW_AssignmentChildBarRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VIEW_AssignmentChildBarRowChanged != null)) {
                    this.VIEW_AssignmentChildBarRowChanged(this, new VIEW_AssignmentChildBarRowChangeEvent(((VIEW_AssignmentChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VIEW_AssignmentChildBarRowChanging != null)) {
                    this.VIEW_AssignmentChildBarRowChanging(this, new VIEW_AssignmentChildBarRowChangeEvent(((VIEW_AssignmentChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VIEW_AssignmentChildBarRowDeleted != null)) {
                    this.VIEW_AssignmentChildBarRowDeleted(this, new VIEW_AssignmentChildBarRowChangeEvent(((VIEW_AssignmentChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VIEW_AssignmentChildBarRowDeleting != null)) {
                    this.VIEW_AssignmentChildBarRowDeleting(this, new VIEW_AssignmentChildBarRowChangeEvent(((VIEW_AssignmentChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVIEW_AssignmentChildBarRow(VIEW_AssignmentChildBarRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_VIEW_AssignmentChildBar ds = new DS_VIEW_AssignmentChildBar();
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
                attribute2.FixedValue = "VIEW_AssignmentChildBarDataTable";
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VIEW_AssignmentChildBarRow : global::System.Data.DataRow {
            
            private VIEW_AssignmentChildBarDataTable tableVIEW_AssignmentChildBar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_AssignmentChildBarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_AssignmentChildBar = ((VIEW_AssignmentChildBarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentID {
                get {
                    return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentIDColumn]));
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderMainCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderMainCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderMainCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.OrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentStartNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.AssignmentStartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentStartNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentStartNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentOkNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.AssignmentOkNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentOkNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentOkNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentPoNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.AssignmentPoNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentPoNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentPoNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentBuNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.AssignmentBuNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentBuNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentBuNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_AssignmentChildBar.AssignmentStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentStartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentOkDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_AssignmentChildBar.AssignmentOkDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentOkDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentOkDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentType {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentAddDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_AssignmentChildBar.AssignmentAddDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentAddDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentAddDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentAddUser {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentAddUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentAddUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentAddUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AssignmentIsExceam {
                get {
                    try {
                        return ((bool)(this[this.tableVIEW_AssignmentChildBar.AssignmentIsExceamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentIsExceam”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentIsExceamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentExceamUser {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentExceamUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentExceamUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentExceamUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentRemark {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.AssignmentRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“AssignmentRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.AssignmentRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProBarID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProBarIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProBarID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProBarIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProBarCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProBarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProBarCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProBarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProChildIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProChildID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildBuildLayer {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildBuildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildBuildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildBuildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildWondowNo {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildWondowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildWondowNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildWondowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainName {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProMainNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProMainName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProMainNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildLayer {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProChildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProChildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProChildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderWide {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.OrderWideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderWide”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderWideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderHight {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.OrderHightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderHight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderHightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildWide {
                get {
                    try {
                        return ((decimal)(this[this.tableVIEW_AssignmentChildBar.OrderChildWideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildWide”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildWideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildHight {
                get {
                    try {
                        return ((decimal)(this[this.tableVIEW_AssignmentChildBar.OrderChildHightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildHight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildHightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildR {
                get {
                    try {
                        return ((decimal)(this[this.tableVIEW_AssignmentChildBar.OrderChildRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_AssignmentChildBar.OrderChildNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildTechnology {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProChildTechnologyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProChildTechnology”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProChildTechnologyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildRemark {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolishGrade {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildPolishGrade”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolish {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.OrderChildPolishColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildPolish”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildPolishColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildPolishGirth {
                get {
                    try {
                        return ((decimal)(this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildPolishGirth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildGirth {
                get {
                    try {
                        return ((decimal)(this[this.tableVIEW_AssignmentChildBar.OrderChildGirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“OrderChildGirth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.OrderChildGirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildDepth {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProChildDepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProChildDepth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProChildDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildType {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProChildTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProChildType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProChildTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ProBarIsMerger {
                get {
                    try {
                        return ((bool)(this[this.tableVIEW_AssignmentChildBar.ProBarIsMergerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProBarIsMerger”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProBarIsMergerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMatchingBarCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ProMatchingBarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ProMatchingBarCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ProMatchingBarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare1 {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ScanSpare1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ScanSpare1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ScanSpare1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare2 {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ScanSpare2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ScanSpare2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ScanSpare2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare3 {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ScanSpare3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ScanSpare3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ScanSpare3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare4 {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ScanSpare4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ScanSpare4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ScanSpare4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare5 {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_AssignmentChildBar.ScanSpare5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_AssignmentChildBar”中列“ScanSpare5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_AssignmentChildBar.ScanSpare5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentCodeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentCodeNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainIDNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainIDNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainCodeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderMainCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainCodeNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderMainCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentStartNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentStartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentStartNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentStartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentOkNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentOkNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentOkNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentOkNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentPoNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentPoNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentPoNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentPoNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentBuNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentBuNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentBuNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentBuNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentStartDateNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentStartDateNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentOkDateNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentOkDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentOkDateNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentOkDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentTypeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentTypeNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentAddDateNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentAddDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentAddDateNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentAddDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentAddUserNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentAddUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentAddUserNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentAddUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentIsExceamNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentIsExceamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentIsExceamNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentIsExceamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentExceamUserNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentExceamUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentExceamUserNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentExceamUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentRemarkNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.AssignmentRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentRemarkNull() {
                this[this.tableVIEW_AssignmentChildBar.AssignmentRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProBarIDNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProBarIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProBarIDNull() {
                this[this.tableVIEW_AssignmentChildBar.ProBarIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProBarCodeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProBarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProBarCodeNull() {
                this[this.tableVIEW_AssignmentChildBar.ProBarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainIDNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainIDNull() {
                this[this.tableVIEW_AssignmentChildBar.ProMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildIDNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProChildIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildIDNull() {
                this[this.tableVIEW_AssignmentChildBar.ProChildIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildIDNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildIDNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildBuildLayerNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildBuildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildBuildLayerNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildBuildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildWondowNoNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildWondowNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildWondowNoNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildWondowNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainNameNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProMainNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainNameNull() {
                this[this.tableVIEW_AssignmentChildBar.ProMainNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildLayerNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProChildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildLayerNull() {
                this[this.tableVIEW_AssignmentChildBar.ProChildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderWideNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderWideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderWideNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderWideColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderHightNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderHightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderHightNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderHightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildWideNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildWideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildWideNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildWideColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildHightNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildHightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildHightNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildHightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildNumberNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildNumberNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildTechnologyNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProChildTechnologyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildTechnologyNull() {
                this[this.tableVIEW_AssignmentChildBar.ProChildTechnologyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRemarkNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRemarkNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishGradeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildPolishGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishGradeNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildPolishColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildPolishColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishGirthNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildPolishGirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishGirthNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildPolishGirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildGirthNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.OrderChildGirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildGirthNull() {
                this[this.tableVIEW_AssignmentChildBar.OrderChildGirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildDepthNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProChildDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildDepthNull() {
                this[this.tableVIEW_AssignmentChildBar.ProChildDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildTypeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProChildTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildTypeNull() {
                this[this.tableVIEW_AssignmentChildBar.ProChildTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProBarIsMergerNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProBarIsMergerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProBarIsMergerNull() {
                this[this.tableVIEW_AssignmentChildBar.ProBarIsMergerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMatchingBarCodeNull() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ProMatchingBarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMatchingBarCodeNull() {
                this[this.tableVIEW_AssignmentChildBar.ProMatchingBarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare1Null() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ScanSpare1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare1Null() {
                this[this.tableVIEW_AssignmentChildBar.ScanSpare1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare2Null() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ScanSpare2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare2Null() {
                this[this.tableVIEW_AssignmentChildBar.ScanSpare2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare3Null() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ScanSpare3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare3Null() {
                this[this.tableVIEW_AssignmentChildBar.ScanSpare3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare4Null() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ScanSpare4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare4Null() {
                this[this.tableVIEW_AssignmentChildBar.ScanSpare4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare5Null() {
                return this.IsNull(this.tableVIEW_AssignmentChildBar.ScanSpare5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare5Null() {
                this[this.tableVIEW_AssignmentChildBar.ScanSpare5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VIEW_AssignmentChildBarRowChangeEvent : global::System.EventArgs {
            
            private VIEW_AssignmentChildBarRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentChildBarRowChangeEvent(VIEW_AssignmentChildBarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentChildBarRow Row {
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
    }
}
