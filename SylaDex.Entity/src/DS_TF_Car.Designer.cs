namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_TF_Car")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class DS_TF_Car : global::System.Data.DataSet {
        
        private TF_CarDataTable tableTF_Car;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Required by DataBinding")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DS_TF_Car() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DS_TF_Car(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TF_Car"] != null)) {
                    base.Tables.Add(new TF_CarDataTable(ds.Tables["TF_Car"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TF_CarDataTable TF_Car {
            get {
                return this.tableTF_Car;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DS_TF_Car cln = ((DS_TF_Car)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TF_Car"] != null)) {
                    base.Tables.Add(new TF_CarDataTable(ds.Tables["TF_Car"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableTF_Car = ((TF_CarDataTable)(base.Tables["TF_Car"]));
            if ((initTable == true)) {
                if ((this.tableTF_Car != null)) {
                    this.tableTF_Car.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DS_TF_Car";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Car.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Car = new TF_CarDataTable();
            base.Tables.Add(this.tableTF_Car);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTF_Car() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DS_TF_Car ds = new DS_TF_Car();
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
        
        public delegate void TF_CarRowChangeEventHandler(object sender, TF_CarRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TF_CarDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCarID;

            private global::System.Data.DataColumn columnCarCode;

            private global::System.Data.DataColumn columnCarNumberPlate;

            private global::System.Data.DataColumn columnCarMotorCode;

            private global::System.Data.DataColumn columnCarInsurance;

            private global::System.Data.DataColumn columnCarDriver;

            private global::System.Data.DataColumn columnCarDriverTel1;

            private global::System.Data.DataColumn columnCarDriverTel2;

            private global::System.Data.DataColumn columnCarTransID;

            private global::System.Data.DataColumn columnCarAddUser;

            private global::System.Data.DataColumn columnCarAddDate;

            private global::System.Data.DataColumn columnCarRemark;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarDataTable() {
                this.TableName = "TF_Car";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TF_CarDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TF_CarDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarIDColumn {
                get {
                    return this.columnCarID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarCodeColumn {
                get {
                    return this.columnCarCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarNumberPlateColumn {
                get {
                    return this.columnCarNumberPlate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarMotorCodeColumn {
                get {
                    return this.columnCarMotorCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarInsuranceColumn {
                get {
                    return this.columnCarInsurance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarDriverColumn {
                get {
                    return this.columnCarDriver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarDriverTel1Column {
                get {
                    return this.columnCarDriverTel1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarDriverTel2Column {
                get {
                    return this.columnCarDriverTel2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarTransIDColumn {
                get {
                    return this.columnCarTransID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarAddUserColumn {
                get {
                    return this.columnCarAddUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarAddDateColumn {
                get {
                    return this.columnCarAddDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CarRemarkColumn {
                get {
                    return this.columnCarRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRow this[int index] {
                get {
                    return ((TF_CarRow)(this.Rows[index]));
                }
            }
            
            public event TF_CarRowChangeEventHandler TF_CarRowChanging;
            
            public event TF_CarRowChangeEventHandler TF_CarRowChanged;
            
            public event TF_CarRowChangeEventHandler TF_CarRowDeleting;
            
            public event TF_CarRowChangeEventHandler TF_CarRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTF_CarRow(TF_CarRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRow AddTF_CarRow(string CarID, string CarCode, string CarNumberPlate, string CarMotorCode, string CarInsurance, string CarDriver, string CarDriverTel1, string CarDriverTel2, string CarTransID, string CarAddUser, System.DateTime CarAddDate, string CarRemark) {
                TF_CarRow rowTF_CarRow = ((TF_CarRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CarID,
                        CarCode,
                        CarNumberPlate,
                        CarMotorCode,
                        CarInsurance,
                        CarDriver,
                        CarDriverTel1,
                        CarDriverTel2,
                        CarTransID,
                        CarAddUser,
                        CarAddDate,
                        CarRemark};
                rowTF_CarRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTF_CarRow);
                return rowTF_CarRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRow FindByCarID(string CarID) {
                return ((TF_CarRow)(this.Rows.Find(new object[] {
                            CarID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TF_CarDataTable cln = ((TF_CarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TF_CarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCarID = base.Columns["CarID"];
                this.columnCarCode = base.Columns["CarCode"];
                this.columnCarNumberPlate = base.Columns["CarNumberPlate"];
                this.columnCarMotorCode = base.Columns["CarMotorCode"];
                this.columnCarInsurance = base.Columns["CarInsurance"];
                this.columnCarDriver = base.Columns["CarDriver"];
                this.columnCarDriverTel1 = base.Columns["CarDriverTel1"];
                this.columnCarDriverTel2 = base.Columns["CarDriverTel2"];
                this.columnCarTransID = base.Columns["CarTransID"];
                this.columnCarAddUser = base.Columns["CarAddUser"];
                this.columnCarAddDate = base.Columns["CarAddDate"];
                this.columnCarRemark = base.Columns["CarRemark"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCarID = new global::System.Data.DataColumn("CarID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarID);
                this.columnCarCode = new global::System.Data.DataColumn("CarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarCode);
                this.columnCarNumberPlate = new global::System.Data.DataColumn("CarNumberPlate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarNumberPlate);
                this.columnCarMotorCode = new global::System.Data.DataColumn("CarMotorCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarMotorCode);
                this.columnCarInsurance = new global::System.Data.DataColumn("CarInsurance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarInsurance);
                this.columnCarDriver = new global::System.Data.DataColumn("CarDriver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarDriver);
                this.columnCarDriverTel1 = new global::System.Data.DataColumn("CarDriverTel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarDriverTel1);
                this.columnCarDriverTel2 = new global::System.Data.DataColumn("CarDriverTel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarDriverTel2);
                this.columnCarTransID = new global::System.Data.DataColumn("CarTransID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarTransID);
                this.columnCarAddUser = new global::System.Data.DataColumn("CarAddUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarAddUser);
                this.columnCarAddDate = new global::System.Data.DataColumn("CarAddDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarAddDate);
                this.columnCarRemark = new global::System.Data.DataColumn("CarRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarRemark);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCarID}, true));
                this.columnCarID.AllowDBNull = false;
                this.columnCarID.Unique = true;
                this.columnCarID.MaxLength = 50;
                this.columnCarCode.MaxLength = 50;
                this.columnCarNumberPlate.MaxLength = 50;
                this.columnCarMotorCode.MaxLength = 50;
                this.columnCarInsurance.MaxLength = 50;
                this.columnCarDriver.MaxLength = 50;
                this.columnCarDriverTel1.MaxLength = 50;
                this.columnCarDriverTel2.MaxLength = 50;
                this.columnCarTransID.MaxLength = 50;
                this.columnCarAddUser.MaxLength = 50;
                this.columnCarRemark.MaxLength = 500;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRow NewTF_CarRow() {
                return ((TF_CarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TF_CarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TF_CarRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TF_CarRowChanged != null)) {
                    this.TF_CarRowChanged(this, new TF_CarRowChangeEvent(((TF_CarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TF_CarRowChanging != null)) {
                    this.TF_CarRowChanging(this, new TF_CarRowChangeEvent(((TF_CarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TF_CarRowDeleted != null)) {
                    this.TF_CarRowDeleted(this, new TF_CarRowChangeEvent(((TF_CarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TF_CarRowDeleting != null)) {
                    this.TF_CarRowDeleting(this, new TF_CarRowChangeEvent(((TF_CarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTF_CarRow(TF_CarRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_TF_Car ds = new DS_TF_Car();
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
                attribute2.FixedValue = "TF_CarDataTable";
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
        public class TF_CarRow : global::System.Data.DataRow {
            
            private TF_CarDataTable tableTF_Car;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TF_CarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTF_Car = ((TF_CarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarID {
                get {
                    return ((string)(this[this.tableTF_Car.CarIDColumn]));
                }
                set {
                    this[this.tableTF_Car.CarIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarCode {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarNumberPlate {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarNumberPlateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarNumberPlate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarNumberPlateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarMotorCode {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarMotorCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarMotorCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarMotorCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarInsurance {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarInsuranceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarInsurance”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarInsuranceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarDriver {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarDriverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarDriver”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarDriverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarDriverTel1 {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarDriverTel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarDriverTel1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarDriverTel1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarDriverTel2 {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarDriverTel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarDriverTel2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarDriverTel2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarTransID {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarTransIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarTransID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarTransIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarAddUser {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarAddUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarAddUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarAddUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime CarAddDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTF_Car.CarAddDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarAddDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarAddDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CarRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_Car.CarRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_Car”中列“CarRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_Car.CarRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarCodeNull() {
                return this.IsNull(this.tableTF_Car.CarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarCodeNull() {
                this[this.tableTF_Car.CarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarNumberPlateNull() {
                return this.IsNull(this.tableTF_Car.CarNumberPlateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarNumberPlateNull() {
                this[this.tableTF_Car.CarNumberPlateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarMotorCodeNull() {
                return this.IsNull(this.tableTF_Car.CarMotorCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarMotorCodeNull() {
                this[this.tableTF_Car.CarMotorCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarInsuranceNull() {
                return this.IsNull(this.tableTF_Car.CarInsuranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarInsuranceNull() {
                this[this.tableTF_Car.CarInsuranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarDriverNull() {
                return this.IsNull(this.tableTF_Car.CarDriverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarDriverNull() {
                this[this.tableTF_Car.CarDriverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarDriverTel1Null() {
                return this.IsNull(this.tableTF_Car.CarDriverTel1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarDriverTel1Null() {
                this[this.tableTF_Car.CarDriverTel1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarDriverTel2Null() {
                return this.IsNull(this.tableTF_Car.CarDriverTel2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarDriverTel2Null() {
                this[this.tableTF_Car.CarDriverTel2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarTransIDNull() {
                return this.IsNull(this.tableTF_Car.CarTransIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarTransIDNull() {
                this[this.tableTF_Car.CarTransIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarAddUserNull() {
                return this.IsNull(this.tableTF_Car.CarAddUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarAddUserNull() {
                this[this.tableTF_Car.CarAddUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarAddDateNull() {
                return this.IsNull(this.tableTF_Car.CarAddDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarAddDateNull() {
                this[this.tableTF_Car.CarAddDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCarRemarkNull() {
                return this.IsNull(this.tableTF_Car.CarRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCarRemarkNull() {
                this[this.tableTF_Car.CarRemarkColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TF_CarRowChangeEvent : global::System.EventArgs {
            
            private TF_CarRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRowChangeEvent(TF_CarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_CarRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
