namespace SylaDex.Entity {
    
    
    /// <summary>
    ///表示强类型数据集。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_TF_ProductsChild")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DS_TF_ProductsChild : global::System.Data.DataSet {
        private TF_ProductsChildDataTable tableTF_ProductsChild;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		[global::System.Diagnostics.DebuggerNonUserCode()]
        public DS_TF_ProductsChild() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
		[global::System.Diagnostics.DebuggerNonUserCode()]
        protected DS_TF_ProductsChild(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TF_ProductsChild"] != null)) {
                    base.Tables.Add(new TF_ProductsChildDataTable(ds.Tables["TF_ProductsChild"]));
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
        public TF_ProductsChildDataTable TF_ProductsChild {
            get {
                return this.tableTF_ProductsChild;
            }
        }
        
        /// <summary>
        ///获取或设置 DataSet 的架构序列化模式。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        
        /// <summary>
        ///获得关于此数据集中的表的集合。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        ///获取有关此数据集中的关系的集合。
        ///</summary>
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
            DS_TF_ProductsChild cln = ((DS_TF_ProductsChild)(base.Clone()));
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
                if ((ds.Tables["TF_ProductsChild"] != null)) {
                    base.Tables.Add(new TF_ProductsChildDataTable(ds.Tables["TF_ProductsChild"]));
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
            this.tableTF_ProductsChild = ((TF_ProductsChildDataTable)(base.Tables["TF_ProductsChild"]));
            if ((initTable == true)) {
                if ((this.tableTF_ProductsChild != null)) {
                    this.tableTF_ProductsChild.InitVars();
                }
            }
        }
        
		[global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DS_TF_ProductsChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_ProductsChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_ProductsChild = new TF_ProductsChildDataTable();
            base.Tables.Add(this.tableTF_ProductsChild);
        }
        
		[global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTF_ProductsChild() {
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
            DS_TF_ProductsChild ds = new DS_TF_ProductsChild();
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
        ///表示某一表的强类型集合。
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TF_ProductsChildDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProChildID;
            
            private global::System.Data.DataColumn columnProMainID;
            
            private global::System.Data.DataColumn columnProChildLayer;
            
            private global::System.Data.DataColumn columnProChildType;
            
            private global::System.Data.DataColumn columnProChildDepth;
            
            private global::System.Data.DataColumn columnProChildSort;
            
            private global::System.Data.DataColumn columnProChildColor;
            
            private global::System.Data.DataColumn columnProChildOther;
            
            private global::System.Data.DataColumn columnProChildStrengthen;
            
            private global::System.Data.DataColumn columnProChildFirstCY;
            
            private global::System.Data.DataColumn columnProChildFirstCYRemark;
            
            private global::System.Data.DataColumn columnProChildFirstDM;
            
            private global::System.Data.DataColumn columnProChildFirstDMRemark;
            
            private global::System.Data.DataColumn columnProChildFirstPS;
            
            private global::System.Data.DataColumn columnProChildFirstPSRemark;
            
            private global::System.Data.DataColumn columnProChildFirstMS;
            
            private global::System.Data.DataColumn columnProChildFirstMSRemark;
            
            private global::System.Data.DataColumn columnProChildFirstTM;
            
            private global::System.Data.DataColumn columnProChildFirstTMRemark;
            
            private global::System.Data.DataColumn columnProChildSecondCY;
            
            private global::System.Data.DataColumn columnProChildSecondCYRemark;
            
            private global::System.Data.DataColumn columnProChildSecondDM;
            
            private global::System.Data.DataColumn columnProChildSecondDMRemark;
            
            private global::System.Data.DataColumn columnProChildSecondPS;
            
            private global::System.Data.DataColumn columnProChildSecondPSRemark;
            
            private global::System.Data.DataColumn columnProChildSecondMS;
            
            private global::System.Data.DataColumn columnProChildSecondMSRemark;
            
            private global::System.Data.DataColumn columnProChildSecondTM;
            
            private global::System.Data.DataColumn columnProChildSecondTMRemark;
            
            private global::System.Data.DataColumn columnProChildTechnology;
            
            private global::System.Data.DataColumn columnProChildWeight;
            
            private global::System.Data.DataColumn columnProAllWeight;
            
            private global::System.Data.DataColumn columnProChildRemark;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildDataTable() {
                this.TableName = "TF_ProductsChild";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TF_ProductsChildDataTable(global::System.Data.DataTable table) {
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
            protected TF_ProductsChildDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildIDColumn {
                get {
                    return this.columnProChildID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProMainIDColumn {
                get {
                    return this.columnProMainID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildLayerColumn {
                get {
                    return this.columnProChildLayer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildTypeColumn {
                get {
                    return this.columnProChildType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildDepthColumn {
                get {
                    return this.columnProChildDepth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSortColumn {
                get {
                    return this.columnProChildSort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildColorColumn {
                get {
                    return this.columnProChildColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildOtherColumn {
                get {
                    return this.columnProChildOther;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildStrengthenColumn {
                get {
                    return this.columnProChildStrengthen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstCYColumn {
                get {
                    return this.columnProChildFirstCY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstCYRemarkColumn {
                get {
                    return this.columnProChildFirstCYRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstDMColumn {
                get {
                    return this.columnProChildFirstDM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstDMRemarkColumn {
                get {
                    return this.columnProChildFirstDMRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstPSColumn {
                get {
                    return this.columnProChildFirstPS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstPSRemarkColumn {
                get {
                    return this.columnProChildFirstPSRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstMSColumn {
                get {
                    return this.columnProChildFirstMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstMSRemarkColumn {
                get {
                    return this.columnProChildFirstMSRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstTMColumn {
                get {
                    return this.columnProChildFirstTM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildFirstTMRemarkColumn {
                get {
                    return this.columnProChildFirstTMRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondCYColumn {
                get {
                    return this.columnProChildSecondCY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondCYRemarkColumn {
                get {
                    return this.columnProChildSecondCYRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondDMColumn {
                get {
                    return this.columnProChildSecondDM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondDMRemarkColumn {
                get {
                    return this.columnProChildSecondDMRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondPSColumn {
                get {
                    return this.columnProChildSecondPS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondPSRemarkColumn {
                get {
                    return this.columnProChildSecondPSRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondMSColumn {
                get {
                    return this.columnProChildSecondMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondMSRemarkColumn {
                get {
                    return this.columnProChildSecondMSRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondTMColumn {
                get {
                    return this.columnProChildSecondTM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildSecondTMRemarkColumn {
                get {
                    return this.columnProChildSecondTMRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildTechnologyColumn {
                get {
                    return this.columnProChildTechnology;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildWeightColumn {
                get {
                    return this.columnProChildWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProAllWeightColumn {
                get {
                    return this.columnProAllWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProChildRemarkColumn {
                get {
                    return this.columnProChildRemark;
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
            public TF_ProductsChildRow this[int index] {
                get {
                    return ((TF_ProductsChildRow)(this.Rows[index]));
                }
            }
            
            public event TF_ProductsChildRowChangeEventHandler TF_ProductsChildRowChanging;
            
            public event TF_ProductsChildRowChangeEventHandler TF_ProductsChildRowChanged;
            
            public event TF_ProductsChildRowChangeEventHandler TF_ProductsChildRowDeleting;
            
            public event TF_ProductsChildRowChangeEventHandler TF_ProductsChildRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTF_ProductsChildRow(TF_ProductsChildRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildRow AddTF_ProductsChildRow(string ProChildID, string ProMainID, string ProChildLayer, string ProChildType, string ProChildDepth, string ProChildSort, string ProChildColor, string ProChildOther, string ProChildStrengthen, bool ProChildFirstCY, string ProChildFirstCYRemark, bool ProChildFirstDM, string ProChildFirstDMRemark, bool ProChildFirstPS, string ProChildFirstPSRemark, bool ProChildFirstMS, string ProChildFirstMSRemark, bool ProChildFirstTM, string ProChildFirstTMRemark, bool ProChildSecondCY, string ProChildSecondCYRemark, bool ProChildSecondDM, string ProChildSecondDMRemark, bool ProChildSecondPS, string ProChildSecondPSRemark, bool ProChildSecondMS, string ProChildSecondMSRemark, bool ProChildSecondTM, string ProChildSecondTMRemark, string ProChildTechnology, decimal ProChildWeight, decimal ProAllWeight, string ProChildRemark) {
                TF_ProductsChildRow rowTF_ProductsChildRow = ((TF_ProductsChildRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProChildID,
                        ProMainID,
                        ProChildLayer,
                        ProChildType,
                        ProChildDepth,
                        ProChildSort,
                        ProChildColor,
                        ProChildOther,
                        ProChildStrengthen,
                        ProChildFirstCY,
                        ProChildFirstCYRemark,
                        ProChildFirstDM,
                        ProChildFirstDMRemark,
                        ProChildFirstPS,
                        ProChildFirstPSRemark,
                        ProChildFirstMS,
                        ProChildFirstMSRemark,
                        ProChildFirstTM,
                        ProChildFirstTMRemark,
                        ProChildSecondCY,
                        ProChildSecondCYRemark,
                        ProChildSecondDM,
                        ProChildSecondDMRemark,
                        ProChildSecondPS,
                        ProChildSecondPSRemark,
                        ProChildSecondMS,
                        ProChildSecondMSRemark,
                        ProChildSecondTM,
                        ProChildSecondTMRemark,
                        ProChildTechnology,
                        ProChildWeight,
                        ProAllWeight,
                        ProChildRemark};
                rowTF_ProductsChildRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTF_ProductsChildRow);
                return rowTF_ProductsChildRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildRow FindByProChildID(string ProChildID) {
                return ((TF_ProductsChildRow)(this.Rows.Find(new object[] {
                            ProChildID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TF_ProductsChildDataTable cln = ((TF_ProductsChildDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TF_ProductsChildDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnProChildID = base.Columns["ProChildID"];
                this.columnProMainID = base.Columns["ProMainID"];
                this.columnProChildLayer = base.Columns["ProChildLayer"];
                this.columnProChildType = base.Columns["ProChildType"];
                this.columnProChildDepth = base.Columns["ProChildDepth"];
                this.columnProChildSort = base.Columns["ProChildSort"];
                this.columnProChildColor = base.Columns["ProChildColor"];
                this.columnProChildOther = base.Columns["ProChildOther"];
                this.columnProChildStrengthen = base.Columns["ProChildStrengthen"];
                this.columnProChildFirstCY = base.Columns["ProChildFirstCY"];
                this.columnProChildFirstCYRemark = base.Columns["ProChildFirstCYRemark"];
                this.columnProChildFirstDM = base.Columns["ProChildFirstDM"];
                this.columnProChildFirstDMRemark = base.Columns["ProChildFirstDMRemark"];
                this.columnProChildFirstPS = base.Columns["ProChildFirstPS"];
                this.columnProChildFirstPSRemark = base.Columns["ProChildFirstPSRemark"];
                this.columnProChildFirstMS = base.Columns["ProChildFirstMS"];
                this.columnProChildFirstMSRemark = base.Columns["ProChildFirstMSRemark"];
                this.columnProChildFirstTM = base.Columns["ProChildFirstTM"];
                this.columnProChildFirstTMRemark = base.Columns["ProChildFirstTMRemark"];
                this.columnProChildSecondCY = base.Columns["ProChildSecondCY"];
                this.columnProChildSecondCYRemark = base.Columns["ProChildSecondCYRemark"];
                this.columnProChildSecondDM = base.Columns["ProChildSecondDM"];
                this.columnProChildSecondDMRemark = base.Columns["ProChildSecondDMRemark"];
                this.columnProChildSecondPS = base.Columns["ProChildSecondPS"];
                this.columnProChildSecondPSRemark = base.Columns["ProChildSecondPSRemark"];
                this.columnProChildSecondMS = base.Columns["ProChildSecondMS"];
                this.columnProChildSecondMSRemark = base.Columns["ProChildSecondMSRemark"];
                this.columnProChildSecondTM = base.Columns["ProChildSecondTM"];
                this.columnProChildSecondTMRemark = base.Columns["ProChildSecondTMRemark"];
                this.columnProChildTechnology = base.Columns["ProChildTechnology"];
                this.columnProChildWeight = base.Columns["ProChildWeight"];
                this.columnProAllWeight = base.Columns["ProAllWeight"];
                this.columnProChildRemark = base.Columns["ProChildRemark"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnProChildID = new global::System.Data.DataColumn("ProChildID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildID);
                this.columnProMainID = new global::System.Data.DataColumn("ProMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainID);
                this.columnProChildLayer = new global::System.Data.DataColumn("ProChildLayer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildLayer);
                this.columnProChildType = new global::System.Data.DataColumn("ProChildType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildType);
                this.columnProChildDepth = new global::System.Data.DataColumn("ProChildDepth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildDepth);
                this.columnProChildSort = new global::System.Data.DataColumn("ProChildSort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSort);
                this.columnProChildColor = new global::System.Data.DataColumn("ProChildColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildColor);
                this.columnProChildOther = new global::System.Data.DataColumn("ProChildOther", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildOther);
                this.columnProChildStrengthen = new global::System.Data.DataColumn("ProChildStrengthen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildStrengthen);
                this.columnProChildFirstCY = new global::System.Data.DataColumn("ProChildFirstCY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstCY);
                this.columnProChildFirstCYRemark = new global::System.Data.DataColumn("ProChildFirstCYRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstCYRemark);
                this.columnProChildFirstDM = new global::System.Data.DataColumn("ProChildFirstDM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstDM);
                this.columnProChildFirstDMRemark = new global::System.Data.DataColumn("ProChildFirstDMRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstDMRemark);
                this.columnProChildFirstPS = new global::System.Data.DataColumn("ProChildFirstPS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstPS);
                this.columnProChildFirstPSRemark = new global::System.Data.DataColumn("ProChildFirstPSRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstPSRemark);
                this.columnProChildFirstMS = new global::System.Data.DataColumn("ProChildFirstMS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstMS);
                this.columnProChildFirstMSRemark = new global::System.Data.DataColumn("ProChildFirstMSRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstMSRemark);
                this.columnProChildFirstTM = new global::System.Data.DataColumn("ProChildFirstTM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstTM);
                this.columnProChildFirstTMRemark = new global::System.Data.DataColumn("ProChildFirstTMRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildFirstTMRemark);
                this.columnProChildSecondCY = new global::System.Data.DataColumn("ProChildSecondCY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondCY);
                this.columnProChildSecondCYRemark = new global::System.Data.DataColumn("ProChildSecondCYRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondCYRemark);
                this.columnProChildSecondDM = new global::System.Data.DataColumn("ProChildSecondDM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondDM);
                this.columnProChildSecondDMRemark = new global::System.Data.DataColumn("ProChildSecondDMRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondDMRemark);
                this.columnProChildSecondPS = new global::System.Data.DataColumn("ProChildSecondPS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondPS);
                this.columnProChildSecondPSRemark = new global::System.Data.DataColumn("ProChildSecondPSRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondPSRemark);
                this.columnProChildSecondMS = new global::System.Data.DataColumn("ProChildSecondMS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondMS);
                this.columnProChildSecondMSRemark = new global::System.Data.DataColumn("ProChildSecondMSRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondMSRemark);
                this.columnProChildSecondTM = new global::System.Data.DataColumn("ProChildSecondTM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondTM);
                this.columnProChildSecondTMRemark = new global::System.Data.DataColumn("ProChildSecondTMRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildSecondTMRemark);
                this.columnProChildTechnology = new global::System.Data.DataColumn("ProChildTechnology", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildTechnology);
                this.columnProChildWeight = new global::System.Data.DataColumn("ProChildWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildWeight);
                this.columnProAllWeight = new global::System.Data.DataColumn("ProAllWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProAllWeight);
                this.columnProChildRemark = new global::System.Data.DataColumn("ProChildRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildRemark);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProChildID}, true));
                this.columnProChildID.AllowDBNull = false;
                this.columnProChildID.Unique = true;
                this.columnProChildID.MaxLength = 50;
                this.columnProMainID.MaxLength = 50;
                this.columnProChildLayer.MaxLength = 50;
                this.columnProChildType.MaxLength = 50;
                this.columnProChildDepth.MaxLength = 50;
                this.columnProChildSort.MaxLength = 50;
                this.columnProChildColor.MaxLength = 50;
                this.columnProChildOther.MaxLength = 50;
                this.columnProChildStrengthen.MaxLength = 50;
                this.columnProChildFirstCYRemark.MaxLength = 50;
                this.columnProChildFirstDMRemark.MaxLength = 50;
                this.columnProChildFirstPSRemark.MaxLength = 50;
                this.columnProChildFirstMSRemark.MaxLength = 50;
                this.columnProChildFirstTMRemark.MaxLength = 50;
                this.columnProChildSecondCYRemark.MaxLength = 50;
                this.columnProChildSecondDMRemark.MaxLength = 50;
                this.columnProChildSecondPSRemark.MaxLength = 50;
                this.columnProChildSecondMSRemark.MaxLength = 50;
                this.columnProChildSecondTMRemark.MaxLength = 50;
                this.columnProChildTechnology.MaxLength = 100;
                this.columnProChildRemark.MaxLength = 500;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildRow NewTF_ProductsChildRow() {
                return ((TF_ProductsChildRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TF_ProductsChildRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TF_ProductsChildRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TF_ProductsChildRowChanged != null)) {
                    this.TF_ProductsChildRowChanged(this, new TF_ProductsChildRowChangeEvent(((TF_ProductsChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TF_ProductsChildRowChanging != null)) {
                    this.TF_ProductsChildRowChanging(this, new TF_ProductsChildRowChangeEvent(((TF_ProductsChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TF_ProductsChildRowDeleted != null)) {
                    this.TF_ProductsChildRowDeleted(this, new TF_ProductsChildRowChangeEvent(((TF_ProductsChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TF_ProductsChildRowDeleting != null)) {
                    this.TF_ProductsChildRowDeleting(this, new TF_ProductsChildRowChangeEvent(((TF_ProductsChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTF_ProductsChildRow(TF_ProductsChildRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_TF_ProductsChild ds = new DS_TF_ProductsChild();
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
                attribute2.FixedValue = "TF_ProductsChildDataTable";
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
        ///表示 TF_ProductsChildRow 中的强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TF_ProductsChildRow : global::System.Data.DataRow {
            
            private TF_ProductsChildDataTable tableTF_ProductsChild;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TF_ProductsChildRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTF_ProductsChild = ((TF_ProductsChildDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildID {
                get {
                    return ((string)(this[this.tableTF_ProductsChild.ProChildIDColumn]));
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProMainID {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildLayer {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildType {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildDepth {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildDepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildDepth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSort {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSort”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildColor {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildColor”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildOther {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildOther”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildOtherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildStrengthen {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildStrengthenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildStrengthen”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildStrengthenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildFirstCY {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildFirstCYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstCY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstCYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildFirstCYRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildFirstCYRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstCYRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstCYRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildFirstDM {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildFirstDMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstDM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstDMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildFirstDMRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildFirstDMRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstDMRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstDMRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildFirstPS {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildFirstPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstPS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstPSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildFirstPSRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildFirstPSRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstPSRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstPSRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildFirstMS {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildFirstMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstMS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildFirstMSRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildFirstMSRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstMSRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstMSRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildFirstTM {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildFirstTMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstTM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstTMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildFirstTMRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildFirstTMRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildFirstTMRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildFirstTMRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildSecondCY {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildSecondCYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondCY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondCYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSecondCYRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSecondCYRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondCYRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondCYRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildSecondDM {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildSecondDMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondDM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondDMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSecondDMRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSecondDMRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondDMRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondDMRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildSecondPS {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildSecondPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondPS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondPSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSecondPSRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSecondPSRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondPSRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondPSRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildSecondMS {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildSecondMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondMS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSecondMSRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSecondMSRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondMSRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondMSRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ProChildSecondTM {
                get {
                    try {
                        return ((bool)(this[this.tableTF_ProductsChild.ProChildSecondTMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondTM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondTMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildSecondTMRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildSecondTMRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildSecondTMRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildSecondTMRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildTechnology {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildTechnologyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildTechnology”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildTechnologyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ProChildWeight {
                get {
                    try {
                        return ((decimal)(this[this.tableTF_ProductsChild.ProChildWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildWeight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ProAllWeight {
                get {
                    try {
                        return ((decimal)(this[this.tableTF_ProductsChild.ProAllWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProAllWeight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProAllWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProChildRemark {
                get {
                    try {
                        return ((string)(this[this.tableTF_ProductsChild.ProChildRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TF_ProductsChild”中列“ProChildRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTF_ProductsChild.ProChildRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProMainIDNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProMainIDNull() {
                this[this.tableTF_ProductsChild.ProMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildLayerNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildLayerNull() {
                this[this.tableTF_ProductsChild.ProChildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildTypeNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildTypeNull() {
                this[this.tableTF_ProductsChild.ProChildTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildDepthNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildDepthNull() {
                this[this.tableTF_ProductsChild.ProChildDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSortNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSortNull() {
                this[this.tableTF_ProductsChild.ProChildSortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildColorNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildColorNull() {
                this[this.tableTF_ProductsChild.ProChildColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildOtherNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildOtherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildOtherNull() {
                this[this.tableTF_ProductsChild.ProChildOtherColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildStrengthenNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildStrengthenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildStrengthenNull() {
                this[this.tableTF_ProductsChild.ProChildStrengthenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstCYNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstCYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstCYNull() {
                this[this.tableTF_ProductsChild.ProChildFirstCYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstCYRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstCYRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstCYRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildFirstCYRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstDMNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstDMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstDMNull() {
                this[this.tableTF_ProductsChild.ProChildFirstDMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstDMRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstDMRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstDMRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildFirstDMRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstPSNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstPSNull() {
                this[this.tableTF_ProductsChild.ProChildFirstPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstPSRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstPSRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstPSRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildFirstPSRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstMSNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstMSNull() {
                this[this.tableTF_ProductsChild.ProChildFirstMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstMSRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstMSRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstMSRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildFirstMSRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstTMNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstTMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstTMNull() {
                this[this.tableTF_ProductsChild.ProChildFirstTMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildFirstTMRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildFirstTMRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildFirstTMRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildFirstTMRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondCYNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondCYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondCYNull() {
                this[this.tableTF_ProductsChild.ProChildSecondCYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondCYRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondCYRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondCYRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildSecondCYRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondDMNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondDMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondDMNull() {
                this[this.tableTF_ProductsChild.ProChildSecondDMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondDMRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondDMRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondDMRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildSecondDMRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondPSNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondPSNull() {
                this[this.tableTF_ProductsChild.ProChildSecondPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondPSRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondPSRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondPSRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildSecondPSRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondMSNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondMSNull() {
                this[this.tableTF_ProductsChild.ProChildSecondMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondMSRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondMSRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondMSRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildSecondMSRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondTMNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondTMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondTMNull() {
                this[this.tableTF_ProductsChild.ProChildSecondTMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildSecondTMRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildSecondTMRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildSecondTMRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildSecondTMRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildTechnologyNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildTechnologyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildTechnologyNull() {
                this[this.tableTF_ProductsChild.ProChildTechnologyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildWeightNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildWeightNull() {
                this[this.tableTF_ProductsChild.ProChildWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProAllWeightNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProAllWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProAllWeightNull() {
                this[this.tableTF_ProductsChild.ProAllWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProChildRemarkNull() {
                return this.IsNull(this.tableTF_ProductsChild.ProChildRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProChildRemarkNull() {
                this[this.tableTF_ProductsChild.ProChildRemarkColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 TF_ProductsChildRow 的事件参数。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TF_ProductsChildRowChangeEvent : global::System.EventArgs {
            
            private TF_ProductsChildRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildRowChangeEvent(TF_ProductsChildRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TF_ProductsChildRow Row {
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
        
        /// <summary>
        ///表示 TF_ProductsChildRow 的方法。
        ///</summary>
        public delegate void TF_ProductsChildRowChangeEventHandler(object sender, TF_ProductsChildRowChangeEvent e);
    }
}

#pragma warning restore 1591
