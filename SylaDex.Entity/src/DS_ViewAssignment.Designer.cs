#pragma warning disable 1591

namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_ViewAssignment")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DS_ViewAssignment : global::System.Data.DataSet {
        private VIEW_AssignmentDataTable tableVIEW_Assignment;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DS_ViewAssignment() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DS_ViewAssignment(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["VIEW_Assignment"] != null)) {
                    base.Tables.Add(new VIEW_AssignmentDataTable(ds.Tables["VIEW_Assignment"]));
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
        public VIEW_AssignmentDataTable VIEW_Assignment {
            get {
                return this.tableVIEW_Assignment;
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
            DS_ViewAssignment cln = ((DS_ViewAssignment)(base.Clone()));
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
                if ((ds.Tables["VIEW_Assignment"] != null)) {
                    base.Tables.Add(new VIEW_AssignmentDataTable(ds.Tables["VIEW_Assignment"]));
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
            this.tableVIEW_Assignment = ((VIEW_AssignmentDataTable)(base.Tables["VIEW_Assignment"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_Assignment != null)) {
                    this.tableVIEW_Assignment.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DS_ViewAssignment";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_ViewAssignment.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableVIEW_Assignment = new VIEW_AssignmentDataTable();
            base.Tables.Add(this.tableVIEW_Assignment);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVIEW_Assignment() {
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
            DS_ViewAssignment ds = new DS_ViewAssignment();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void VIEW_AssignmentRowChangeEventHandler(object sender, VIEW_AssignmentRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VIEW_AssignmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
            
            private global::System.Data.DataColumn columnAssignmentAddUser;
            
            private global::System.Data.DataColumn columnAssignmentAddDate;
            
            private global::System.Data.DataColumn columnAssignmentIsExceam;
            
            private global::System.Data.DataColumn columnAssignmentExceamUser;
            
            private global::System.Data.DataColumn columnAssignmentRemark;
            
            private global::System.Data.DataColumn columnOrderMainState;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentDataTable() {
                this.TableName = "VIEW_Assignment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_AssignmentDataTable(global::System.Data.DataTable table) {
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
            protected VIEW_AssignmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn AssignmentAddUserColumn {
                get {
                    return this.columnAssignmentAddUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssignmentAddDateColumn {
                get {
                    return this.columnAssignmentAddDate;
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
            public global::System.Data.DataColumn OrderMainStateColumn {
                get {
                    return this.columnOrderMainState;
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
            public VIEW_AssignmentRow this[int index] {
                get {
                    return ((VIEW_AssignmentRow)(this.Rows[index]));
                }
            }
            
            public event VIEW_AssignmentRowChangeEventHandler VIEW_AssignmentRowChanging;
            
            public event VIEW_AssignmentRowChangeEventHandler VIEW_AssignmentRowChanged;
            
            public event VIEW_AssignmentRowChangeEventHandler VIEW_AssignmentRowDeleting;
            
            public event VIEW_AssignmentRowChangeEventHandler VIEW_AssignmentRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVIEW_AssignmentRow(VIEW_AssignmentRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentRow AddVIEW_AssignmentRow(string AssignmentID, string AssignmentCode, string OrderMainID, string OrderMainCode, int OrderNumber, int AssignmentStartNumber, int AssignmentOkNumber, int AssignmentPoNumber, int AssignmentBuNumber, System.DateTime AssignmentStartDate, System.DateTime AssignmentOkDate, string AssignmentType, string AssignmentAddUser, System.DateTime AssignmentAddDate, bool AssignmentIsExceam, string AssignmentExceamUser, string AssignmentRemark, string OrderMainState) {
                VIEW_AssignmentRow rowVIEW_AssignmentRow = ((VIEW_AssignmentRow)(this.NewRow()));
                rowVIEW_AssignmentRow.ItemArray = new object[] {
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
                        AssignmentAddUser,
                        AssignmentAddDate,
                        AssignmentIsExceam,
                        AssignmentExceamUser,
                        AssignmentRemark,
                        OrderMainState};
                this.Rows.Add(rowVIEW_AssignmentRow);
                return rowVIEW_AssignmentRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentRow FindByAssignmentID(string AssignmentID) {
                return ((VIEW_AssignmentRow)(this.Rows.Find(new object[] {
                            AssignmentID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VIEW_AssignmentDataTable cln = ((VIEW_AssignmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VIEW_AssignmentDataTable();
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
                this.columnAssignmentAddUser = base.Columns["AssignmentAddUser"];
                this.columnAssignmentAddDate = base.Columns["AssignmentAddDate"];
                this.columnAssignmentIsExceam = base.Columns["AssignmentIsExceam"];
                this.columnAssignmentExceamUser = base.Columns["AssignmentExceamUser"];
                this.columnAssignmentRemark = base.Columns["AssignmentRemark"];
                this.columnOrderMainState = base.Columns["OrderMainState"];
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
                this.columnAssignmentAddUser = new global::System.Data.DataColumn("AssignmentAddUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentAddUser);
                this.columnAssignmentAddDate = new global::System.Data.DataColumn("AssignmentAddDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentAddDate);
                this.columnAssignmentIsExceam = new global::System.Data.DataColumn("AssignmentIsExceam", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentIsExceam);
                this.columnAssignmentExceamUser = new global::System.Data.DataColumn("AssignmentExceamUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentExceamUser);
                this.columnAssignmentRemark = new global::System.Data.DataColumn("AssignmentRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignmentRemark);
                this.columnOrderMainState = new global::System.Data.DataColumn("OrderMainState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMainState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAssignmentID}, true));
                this.columnAssignmentID.AllowDBNull = false;
                this.columnAssignmentID.Unique = true;
                this.columnAssignmentID.MaxLength = 50;
                this.columnAssignmentCode.MaxLength = 50;
                this.columnOrderMainID.MaxLength = 50;
                this.columnOrderMainCode.MaxLength = 50;
                this.columnAssignmentType.MaxLength = 50;
                this.columnAssignmentAddUser.MaxLength = 50;
                this.columnAssignmentExceamUser.MaxLength = 50;
                this.columnAssignmentRemark.MaxLength = 200;
                this.columnOrderMainState.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentRow NewVIEW_AssignmentRow() {
                return ((VIEW_AssignmentRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIEW_AssignmentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VIEW_AssignmentRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VIEW_AssignmentRowChanged != null)) {
                    this.VIEW_AssignmentRowChanged(this, new VIEW_AssignmentRowChangeEvent(((VIEW_AssignmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VIEW_AssignmentRowChanging != null)) {
                    this.VIEW_AssignmentRowChanging(this, new VIEW_AssignmentRowChangeEvent(((VIEW_AssignmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VIEW_AssignmentRowDeleted != null)) {
                    this.VIEW_AssignmentRowDeleted(this, new VIEW_AssignmentRowChangeEvent(((VIEW_AssignmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VIEW_AssignmentRowDeleting != null)) {
                    this.VIEW_AssignmentRowDeleting(this, new VIEW_AssignmentRowChangeEvent(((VIEW_AssignmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVIEW_AssignmentRow(VIEW_AssignmentRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_ViewAssignment ds = new DS_ViewAssignment();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "VIEW_AssignmentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VIEW_AssignmentRow : global::System.Data.DataRow {
            
            private VIEW_AssignmentDataTable tableVIEW_Assignment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_AssignmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_Assignment = ((VIEW_AssignmentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentID {
                get {
                    return ((string)(this[this.tableVIEW_Assignment.AssignmentIDColumn]));
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.AssignmentCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainID {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.OrderMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“OrderMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.OrderMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainCode {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.OrderMainCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“OrderMainCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.OrderMainCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_Assignment.OrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“OrderNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.OrderNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentStartNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_Assignment.AssignmentStartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentStartNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentStartNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentOkNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_Assignment.AssignmentOkNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentOkNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentOkNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentPoNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_Assignment.AssignmentPoNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentPoNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentPoNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssignmentBuNumber {
                get {
                    try {
                        return ((int)(this[this.tableVIEW_Assignment.AssignmentBuNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentBuNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentBuNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_Assignment.AssignmentStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentStartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentOkDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_Assignment.AssignmentOkDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentOkDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentOkDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentType {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.AssignmentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentAddUser {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.AssignmentAddUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentAddUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentAddUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AssignmentAddDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVIEW_Assignment.AssignmentAddDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentAddDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentAddDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AssignmentIsExceam {
                get {
                    try {
                        return ((bool)(this[this.tableVIEW_Assignment.AssignmentIsExceamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentIsExceam”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentIsExceamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentExceamUser {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.AssignmentExceamUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentExceamUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentExceamUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssignmentRemark {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.AssignmentRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“AssignmentRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.AssignmentRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainState {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_Assignment.OrderMainStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“VIEW_Assignment”中列“OrderMainState”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableVIEW_Assignment.OrderMainStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentCodeNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentCodeNull() {
                this[this.tableVIEW_Assignment.AssignmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainIDNull() {
                return this.IsNull(this.tableVIEW_Assignment.OrderMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainIDNull() {
                this[this.tableVIEW_Assignment.OrderMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainCodeNull() {
                return this.IsNull(this.tableVIEW_Assignment.OrderMainCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainCodeNull() {
                this[this.tableVIEW_Assignment.OrderMainCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                return this.IsNull(this.tableVIEW_Assignment.OrderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberNull() {
                this[this.tableVIEW_Assignment.OrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentStartNumberNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentStartNumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentStartNumberNull() {
                this[this.tableVIEW_Assignment.AssignmentStartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentOkNumberNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentOkNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentOkNumberNull() {
                this[this.tableVIEW_Assignment.AssignmentOkNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentPoNumberNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentPoNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentPoNumberNull() {
                this[this.tableVIEW_Assignment.AssignmentPoNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentBuNumberNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentBuNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentBuNumberNull() {
                this[this.tableVIEW_Assignment.AssignmentBuNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentStartDateNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentStartDateNull() {
                this[this.tableVIEW_Assignment.AssignmentStartDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentOkDateNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentOkDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentOkDateNull() {
                this[this.tableVIEW_Assignment.AssignmentOkDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentTypeNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentTypeNull() {
                this[this.tableVIEW_Assignment.AssignmentTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentAddUserNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentAddUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentAddUserNull() {
                this[this.tableVIEW_Assignment.AssignmentAddUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentAddDateNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentAddDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentAddDateNull() {
                this[this.tableVIEW_Assignment.AssignmentAddDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentIsExceamNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentIsExceamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentIsExceamNull() {
                this[this.tableVIEW_Assignment.AssignmentIsExceamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentExceamUserNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentExceamUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentExceamUserNull() {
                this[this.tableVIEW_Assignment.AssignmentExceamUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignmentRemarkNull() {
                return this.IsNull(this.tableVIEW_Assignment.AssignmentRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignmentRemarkNull() {
                this[this.tableVIEW_Assignment.AssignmentRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainStateNull() {
                return this.IsNull(this.tableVIEW_Assignment.OrderMainStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainStateNull() {
                this[this.tableVIEW_Assignment.OrderMainStateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VIEW_AssignmentRowChangeEvent : global::System.EventArgs {
            private VIEW_AssignmentRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentRowChangeEvent(VIEW_AssignmentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_AssignmentRow Row {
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

#pragma warning restore 1591
