/*
 * Keeps rows of the TSS_OrderChildBar table in memory as a DataSet subclass whose one built-in
 * table has 31 typed columns keyed by the string ProBarID. DS_TSS_OrderChildBar creates that table
 * in InitClass, or restores it from binary or XML serialized data, and afterwards keeps its
 * private table field bound through InitVars. TSS_OrderChildBarDataTable defines the columns and
 * constraints, caches the columns in fields, and raises typed events carrying a
 * TSS_OrderChildBarRowChangeEvent whenever the base table reports a row change.
 * TSS_OrderChildBarRow reads and writes cells through those cached columns, so they must be bound
 * before any row property is used. Both static schema providers add the dataset's XML schema to a
 * caller's XmlSchemaSet unless their comparison finds it there already.
 */
namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_TSS_OrderChildBar")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DS_TSS_OrderChildBar : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TSS_OrderChildBarDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to the table's columns. InitClass creates them and InitVars
            /// rebinds them by name after cloning or deserialization. Each row property and each
            /// Is…Null or Set…Null method reaches its cell only through one of these fields, so a
            /// field left null makes the matching row members fail even when the column itself
            /// exists in Columns.
            /// </summary>
            private global::System.Data.DataColumn columnProBarID;
            
            private global::System.Data.DataColumn columnProBarCode;
            
            private global::System.Data.DataColumn columnProMainID;
            
            private global::System.Data.DataColumn columnProChildID;
            
            private global::System.Data.DataColumn columnOrderMainID;
            
            private global::System.Data.DataColumn columnOrderChildID;
            
            /// <summary>
            /// OrderChildBuildLayer and OrderChildWondowNo are plain string columns with the common
            /// 50-character limit. Their odd spellings are real column names, used in InitClass,
            /// InitVars, the XML schema and the row properties, so renaming one in a single place
            /// breaks the lookup by name in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnOrderChildBuildLayer;
            
            private global::System.Data.DataColumn columnOrderChildWondowNo;
            
            private global::System.Data.DataColumn columnProMainName;
            
            private global::System.Data.DataColumn columnProChildLayer;
            
            /// <summary>
            /// OrderWide and OrderHight hold int values, while OrderChildWide, OrderChildHight and
            /// OrderChildR hold decimal. Moving a value from a child size into an order size needs
            /// an explicit conversion that drops the fraction; for example, a cast turns 1200.7
            /// into 1200.
            /// </summary>
            private global::System.Data.DataColumn columnOrderWide;
            
            private global::System.Data.DataColumn columnOrderHight;
            
            private global::System.Data.DataColumn columnOrderChildWide;
            
            private global::System.Data.DataColumn columnOrderChildHight;
            
            private global::System.Data.DataColumn columnOrderChildR;
            
            /// <summary>
            /// OrderChildNumber is an int column, typed in AddTSS_OrderChildBarRow as a
            /// non-nullable int parameter, so rows added through that overload always carry a
            /// number rather than DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnOrderChildNumber;
            
            private global::System.Data.DataColumn columnProChildTechnology;
            
            private global::System.Data.DataColumn columnOrderChildRemark;
            
            private global::System.Data.DataColumn columnOrderChildPolishGrade;
            
            private global::System.Data.DataColumn columnOrderChildPolish;
            
            private global::System.Data.DataColumn columnOrderChildPolishGirth;
            
            private global::System.Data.DataColumn columnOrderChildGirth;
            
            private global::System.Data.DataColumn columnProChildDepth;
            
            private global::System.Data.DataColumn columnProChildType;
            
            /// <summary>
            /// ProBarIsMerger is the only bool column. Like the int and decimal columns it gets no
            /// MaxLength in InitClass, and it can still hold DBNull as a third state besides true
            /// and false.
            /// </summary>
            private global::System.Data.DataColumn columnProBarIsMerger;
            
            private global::System.Data.DataColumn columnProMatchingBarCode;
            
            /// <summary>
            /// ScanSpare1 to ScanSpare5 are five string columns set up like the other text columns,
            /// each limited to 50 characters. They occupy the last five positions of every
            /// ItemArray built by AddTSS_OrderChildBarRow, in numeric order.
            /// </summary>
            private global::System.Data.DataColumn columnScanSpare1;
            
            private global::System.Data.DataColumn columnScanSpare2;
            
            private global::System.Data.DataColumn columnScanSpare3;
            
            private global::System.Data.DataColumn columnScanSpare4;
            
            private global::System.Data.DataColumn columnScanSpare5;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarDataTable() {
                this.TableName = "TSS_OrderChildBar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSS_OrderChildBarDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source table's
                // values differ from its own DataSet's values; otherwise this table keeps its
                // defaults. Locale is compared by culture name through ToString, so two cultures
                // with the same name count as equal.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison, so an empty prefix
                // or a capacity of 0 is carried over as it is.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Lets the base DataTable restore columns, constraints and rows from the serialized
            /// data, then InitVars binds the column fields by name. InitClass does not run on this
            /// path, so without that call every column field, and every row property that reads
            /// through one, would be left unbound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TSS_OrderChildBarDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column accessor returns its cached field rather than searching Columns, so its
            /// result is null until InitClass or InitVars has run, and it keeps pointing at the old
            /// column if Columns is changed without a later InitVars.
            /// </summary>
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
            public global::System.Data.DataColumn OrderMainIDColumn {
                get {
                    return this.columnOrderMainID;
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
            
            /// <summary>
            /// Counts the whole Rows collection, so rows marked Deleted but not yet accepted are
            /// included in the count; reading a column value of such a row through its current
            /// version throws instead of returning data.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to the typed row. The cast holds because
            /// NewRowFromBuilder makes every row of this table a TSS_OrderChildBarRow. An index
            /// below 0 or not less than Count throws from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarRow this[int index] {
                get {
                    return ((TSS_OrderChildBarRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised by the OnRowChanging, OnRowChanged, OnRowDeleting
            /// and OnRowDeleted overrides after the matching base events have run, with the row
            /// already cast and the DataRowAction copied from the base arguments.
            /// </summary>
            public event TSS_OrderChildBarRowChangeEventHandler TSS_OrderChildBarRowChanging;
            
            public event TSS_OrderChildBarRowChangeEventHandler TSS_OrderChildBarRowChanged;
            
            public event TSS_OrderChildBarRowChangeEventHandler TSS_OrderChildBarRowDeleting;
            
            public event TSS_OrderChildBarRowChangeEventHandler TSS_OrderChildBarRowDeleted;

            /// <summary>
            /// Adds a row made by NewTSS_OrderChildBarRow or NewRow. Rows.Add enforces the ProBarID
            /// rules: a row whose ProBarID is DBNull, or equal to a ProBarID already in the table,
            /// is rejected with an exception and is not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSS_OrderChildBarRow(TSS_OrderChildBarRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds, fills and appends a row in one call and returns it. Values go into ItemArray
            /// by position, so this parameter list, the array below and the column order in
            /// InitClass must stay aligned: the 11th value is OrderWide, the 25th ProBarIsMerger
            /// and the 31st ScanSpare5. The int, decimal and bool parameters are non-nullable, so
            /// those columns always receive a real value through this overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarRow AddTSS_OrderChildBarRow(string ProBarID, string ProBarCode, string ProMainID, string ProChildID, string OrderMainID, string OrderChildID, string OrderChildBuildLayer, string OrderChildWondowNo, string ProMainName, string ProChildLayer, int OrderWide, int OrderHight, decimal OrderChildWide, decimal OrderChildHight, decimal OrderChildR, int OrderChildNumber, string ProChildTechnology, string OrderChildRemark, string OrderChildPolishGrade, string OrderChildPolish, decimal OrderChildPolishGirth, decimal OrderChildGirth, string ProChildDepth, string ProChildType, bool ProBarIsMerger, string ProMatchingBarCode, string ScanSpare1, string ScanSpare2, string ScanSpare3, string ScanSpare4, string ScanSpare5) {
                // NewRow goes through NewRowFromBuilder, which is why this cast to the typed row
                // is valid. The new row is detached until Rows.Add below.
                TSS_OrderChildBarRow rowTSS_OrderChildBarRow = ((TSS_OrderChildBarRow)(this.NewRow()));
                // One element per column, in column order. Inserting, removing or reordering a
                // column in InitClass without changing this array shifts every later value into
                // the wrong column, or into a column of the wrong type.
                object[] columnValuesArray = new object[] {
                        ProBarID,
                        ProBarCode,
                        ProMainID,
                        ProChildID,
                        OrderMainID,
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
                // Replaces all 31 cells of the detached row at once from the array, so the row
                // reaches Rows.Add with every column set to the given values.
                rowTSS_OrderChildBarRow.ItemArray = columnValuesArray;
                // Adding fires RowChanging and RowChanged with action Add through the overrides
                // below, and throws if ProBarID is null or already used; in that case the method
                // does not return the row.
                this.Rows.Add(rowTSS_OrderChildBarRow);
                return rowTSS_OrderChildBarRow;
            }

            /// <summary>
            /// Looks the row up through the primary key that InitClass registers on ProBarID;
            /// Rows.Find needs that key. Returns null when no row has the value. Matching follows
            /// the table's CaseSensitive setting, which is false by default, so "ab1" and "AB1"
            /// find the same row and also count as duplicates for the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarRow FindByProBarID(string ProBarID) {
                return ((TSS_OrderChildBarRow)(this.Rows.Find(new object[] {
                            ProBarID})));
            }

            /// <summary>
            /// Enumerates Rows as plain objects, including rows marked Deleted, so a foreach over
            /// the table must cast each item to TSS_OrderChildBarRow and may need to check RowState
            /// before reading values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema, not the rows, into a new instance obtained from
            /// CreateInstance. InitVars then rebinds the clone's column fields by name to the
            /// clone's own columns, so its accessors and its rows never use the columns of this
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  override global::System.Data.DataTable Clone() {
                TSS_OrderChildBarDataTable cln = ((TSS_OrderChildBarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSS_OrderChildBarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProBarID = base.Columns["ProBarID"];
                this.columnProBarCode = base.Columns["ProBarCode"];
                this.columnProMainID = base.Columns["ProMainID"];
                this.columnProChildID = base.Columns["ProChildID"];
                this.columnOrderMainID = base.Columns["OrderMainID"];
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
                this.columnProBarID = new global::System.Data.DataColumn("ProBarID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProBarID);
                this.columnProBarCode = new global::System.Data.DataColumn("ProBarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProBarCode);
                this.columnProMainID = new global::System.Data.DataColumn("ProMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainID);
                this.columnProChildID = new global::System.Data.DataColumn("ProChildID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProChildID);
                this.columnOrderMainID = new global::System.Data.DataColumn("OrderMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMainID);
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
                // Registers a unique constraint on ProBarID with the primary-key flag set to true,
                // which makes ProBarID the table's primary key. FindByProBarID depends on it, and
                // while constraints are enforced a second row with the same ProBarID is rejected
                // with a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProBarID}, true));
                // ProBarID is the only column that refuses DBNull, which is why its row property
                // has no DBNull handling and the row class has no IsProBarIDNull or
                // SetProBarIDNull. Setting Unique repeats the uniqueness rule of the primary-key
                // constraint just added.
                this.columnProBarID.AllowDBNull = false;
                this.columnProBarID.Unique = true;
                // Every string column is limited to 50 characters, and assigning a longer string
                // throws an ArgumentException, so a 51-character remark cannot be stored. The int,
                // decimal and bool columns get no MaxLength, since the limit applies only to text.
                this.columnProBarID.MaxLength = 50;
                this.columnProBarCode.MaxLength = 50;
                this.columnProMainID.MaxLength = 50;
                this.columnProChildID.MaxLength = 50;
                this.columnOrderMainID.MaxLength = 50;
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
            public TSS_OrderChildBarRow NewTSS_OrderChildBarRow() {
                return ((TSS_OrderChildBarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSS_OrderChildBarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSS_OrderChildBarRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSS_OrderChildBarRowChanged != null)) {
                    this.TSS_OrderChildBarRowChanged(this, new TSS_OrderChildBarRowChangeEvent(((TSS_OrderChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSS_OrderChildBarRowChanging != null)) {
                    this.TSS_OrderChildBarRowChanging(this, new TSS_OrderChildBarRowChangeEvent(((TSS_OrderChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSS_OrderChildBarRowDeleted != null)) {
                    this.TSS_OrderChildBarRowDeleted(this, new TSS_OrderChildBarRowChangeEvent(((TSS_OrderChildBarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSS_OrderChildBarRowDeleting != null)) {
                    this.TSS_OrderChildBarRowDeleting(this, new TSS_OrderChildBarRowChangeEvent(((TSS_OrderChildBarRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSS_OrderChildBarRow(TSS_OrderChildBarRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset is built only to read its Namespace and its serializable schema;
                // no rows are involved.
                DS_TSS_OrderChildBar ds = new DS_TSS_OrderChildBar();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is the value an XmlSchemaParticle uses for an unbounded
                // maxOccurs, so any number of these elements may appear, and MinOccurs of 0 makes
                // them optional.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram part must appear at least once; its MaxOccurs is left at the
                // default of one.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the dataset's Namespace as set in InitClass,
                // and the tableTypeName attribute is fixed to the typed table's class name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSS_OrderChildBarDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for the dataset's target namespace, each one is
                // written out and compared with this dataset's schema before deciding whether to
                // add it.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 is written once with this dataset's schema; s2 is emptied by
                        // SetLength(0) and rewritten for each candidate schema in turn.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates whose written length differs are skipped without reading;
                            // for equal lengths both streams are rewound and read in step.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: the condition itself reads one byte from
                                // each stream per pass and stops at the end of s1 or at the first
                                // pair that differs. For example, with s1 holding "abc" and s2
                                // "xbc", the first pass reads 'a' and 'x', stops with s1 at
                                // position 1, and that candidate is not taken.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Position at the end of s1 counts as a match, and the type is
                                // returned without adding dsSchema to the set again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every exit, including the early return
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace or no candidate matched;
                // dsSchema is then added to the set alongside any schemas already there.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSS_OrderChildBarRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached once so that every property can reach its column through
            /// the typed column accessors.
            /// </summary>
            private TSS_OrderChildBarDataTable tableTSS_OrderChildBar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSS_OrderChildBarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast relies on the row being created by a TSS_OrderChildBarDataTable, which
                // its NewRowFromBuilder override ensures.
                this.tableTSS_OrderChildBar = ((TSS_OrderChildBarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProBarID {
                get {
                    return ((string)(this[this.tableTSS_OrderChildBar.ProBarIDColumn]));
                }
                set {
                    // Changing the key of a row already in the table re-checks the primary key, so
                    // setting it to a value another row holds throws and the value is not kept.
                    this[this.tableTSS_OrderChildBar.ProBarIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProBarCode {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProBarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProBarCode”的值为 DBNull。", e);
                    }
                }
                set {
                    // The setter accepts any string up to the column's 50-character limit; to
                    // store DBNull in this cell, SetProBarCodeNull is the member that does it.
                    this[this.tableTSS_OrderChildBar.ProBarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProChildIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProChildID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildBuildLayer {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildBuildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildBuildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildBuildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildWondowNo {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildWondowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildWondowNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildWondowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainName {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProMainNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProMainName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProMainNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildLayer {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProChildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProChildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProChildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderWide {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChildBar.OrderWideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderWide”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderWideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderHight {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChildBar.OrderHightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderHight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderHightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildWide {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChildBar.OrderChildWideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildWide”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildWideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildHight {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChildBar.OrderChildHightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildHight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildHightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildR {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChildBar.OrderChildRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChildBar.OrderChildNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildTechnology {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProChildTechnologyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProChildTechnology”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProChildTechnologyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildRemark {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolishGrade {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildPolishGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildPolishGrade”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildPolishGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolish {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.OrderChildPolishColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildPolish”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildPolishColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildPolishGirth {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChildBar.OrderChildPolishGirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildPolishGirth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildPolishGirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildGirth {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChildBar.OrderChildGirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“OrderChildGirth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.OrderChildGirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildDepth {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProChildDepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProChildDepth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProChildDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProChildType {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProChildTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProChildType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProChildTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ProBarIsMerger {
                get {
                    try {
                        return ((bool)(this[this.tableTSS_OrderChildBar.ProBarIsMergerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProBarIsMerger”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProBarIsMergerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMatchingBarCode {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ProMatchingBarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ProMatchingBarCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ProMatchingBarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare1 {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ScanSpare1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ScanSpare1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ScanSpare1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare2 {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ScanSpare2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ScanSpare2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ScanSpare2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare3 {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ScanSpare3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ScanSpare3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ScanSpare3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare4 {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ScanSpare4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ScanSpare4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ScanSpare4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanSpare5 {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChildBar.ScanSpare5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChildBar”中列“ScanSpare5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChildBar.ScanSpare5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProBarCodeNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProBarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProBarCodeNull() {
                // Writes DBNull through the same indexer as the property setter, so RowChanging
                // and RowChanged fire as for any other edit of a row in the table.
                this[this.tableTSS_OrderChildBar.ProBarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainIDNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainIDNull() {
                this[this.tableTSS_OrderChildBar.ProMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildIDNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProChildIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildIDNull() {
                this[this.tableTSS_OrderChildBar.ProChildIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainIDNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainIDNull() {
                this[this.tableTSS_OrderChildBar.OrderMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildIDNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildIDNull() {
                this[this.tableTSS_OrderChildBar.OrderChildIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildBuildLayerNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildBuildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildBuildLayerNull() {
                this[this.tableTSS_OrderChildBar.OrderChildBuildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildWondowNoNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildWondowNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildWondowNoNull() {
                this[this.tableTSS_OrderChildBar.OrderChildWondowNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainNameNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProMainNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainNameNull() {
                this[this.tableTSS_OrderChildBar.ProMainNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildLayerNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProChildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildLayerNull() {
                this[this.tableTSS_OrderChildBar.ProChildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderWideNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderWideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderWideNull() {
                // The only way to clear a numeric cell through this class, since the int property
                // cannot take null; after it, IsOrderWideNull returns true and OrderWide throws
                // when read.
                this[this.tableTSS_OrderChildBar.OrderWideColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderHightNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderHightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderHightNull() {
                this[this.tableTSS_OrderChildBar.OrderHightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildWideNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildWideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildWideNull() {
                this[this.tableTSS_OrderChildBar.OrderChildWideColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildHightNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildHightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildHightNull() {
                this[this.tableTSS_OrderChildBar.OrderChildHightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRNull() {
                this[this.tableTSS_OrderChildBar.OrderChildRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildNumberNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildNumberNull() {
                this[this.tableTSS_OrderChildBar.OrderChildNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildTechnologyNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProChildTechnologyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildTechnologyNull() {
                this[this.tableTSS_OrderChildBar.ProChildTechnologyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRemarkNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRemarkNull() {
                this[this.tableTSS_OrderChildBar.OrderChildRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishGradeNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildPolishGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishGradeNull() {
                this[this.tableTSS_OrderChildBar.OrderChildPolishGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildPolishColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishNull() {
                this[this.tableTSS_OrderChildBar.OrderChildPolishColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishGirthNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildPolishGirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishGirthNull() {
                this[this.tableTSS_OrderChildBar.OrderChildPolishGirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildGirthNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.OrderChildGirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildGirthNull() {
                this[this.tableTSS_OrderChildBar.OrderChildGirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildDepthNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProChildDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildDepthNull() {
                this[this.tableTSS_OrderChildBar.ProChildDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProChildTypeNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProChildTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProChildTypeNull() {
                this[this.tableTSS_OrderChildBar.ProChildTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProBarIsMergerNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProBarIsMergerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProBarIsMergerNull() {
                // Leaves the flag in its third state, neither true nor false; after this,
                // IsProBarIsMergerNull returns true and reading ProBarIsMerger throws until a bool
                // is assigned.
                this[this.tableTSS_OrderChildBar.ProBarIsMergerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMatchingBarCodeNull() {
                return this.IsNull(this.tableTSS_OrderChildBar.ProMatchingBarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMatchingBarCodeNull() {
                this[this.tableTSS_OrderChildBar.ProMatchingBarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare1Null() {
                return this.IsNull(this.tableTSS_OrderChildBar.ScanSpare1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare1Null() {
                this[this.tableTSS_OrderChildBar.ScanSpare1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare2Null() {
                return this.IsNull(this.tableTSS_OrderChildBar.ScanSpare2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare2Null() {
                this[this.tableTSS_OrderChildBar.ScanSpare2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare3Null() {
                return this.IsNull(this.tableTSS_OrderChildBar.ScanSpare3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare3Null() {
                this[this.tableTSS_OrderChildBar.ScanSpare3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare4Null() {
                return this.IsNull(this.tableTSS_OrderChildBar.ScanSpare4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare4Null() {
                this[this.tableTSS_OrderChildBar.ScanSpare4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanSpare5Null() {
                return this.IsNull(this.tableTSS_OrderChildBar.ScanSpare5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanSpare5Null() {
                this[this.tableTSS_OrderChildBar.ScanSpare5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSS_OrderChildBarRowChangeEvent : global::System.EventArgs {
            
            private TSS_OrderChildBarRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarRowChangeEvent(TSS_OrderChildBarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildBarRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction copied from the base event arguments, for example Add for a newly
            /// added row or Delete for a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature of the four typed row events; the sender is the table that raises them.
        /// </summary>
        public delegate void TSS_OrderChildBarRowChangeEventHandler(object sender, TSS_OrderChildBarRowChangeEvent e);

        /// <summary>
        /// The field through which the dataset exposes its typed table. InitClass sets it on
        /// construction and InitVars rebinds it on the other paths, and it becomes null when no
        /// table named "TSS_OrderChildBar" is present.
        /// </summary>
        private TSS_OrderChildBarDataTable tableTSS_OrderChildBar;

        /// <summary>
        /// Backing value for SchemaSerializationMode, starting at IncludeSchema, so the schema is
        /// written along with serialized data unless a caller changes it.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DS_TSS_OrderChildBar() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DS_TSS_OrderChildBar(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base has restored the tables as their own types, and each table's
            // serialization constructor already ran its InitVars, so only the dataset field needs
            // binding and InitVars(false) skips the table step.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler binaryChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += binaryChangedHandler;
                this.Relations.CollectionChanged += binaryChangedHandler;
                return;
            }
            // XML format: the schema arrives as a string stored under the "XmlSchema" key of the
            // serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            global::System.Xml.XmlTextReader schemaReader = new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema));
            // With XmlResolver set to null the reader does not resolve external references that
            // appear in the schema text.
            schemaReader.XmlResolver = null;
            // IncludeSchema: the schema is read into a plain DataSet first, so the known table can
            // be wrapped in the typed class before everything else is merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(schemaReader);
                if ((ds.Tables["TSS_OrderChildBar"] != null)) {
                    // Adds an empty typed table that copies the read table's settings; its columns
                    // come from the Merge below.
                    base.Tables.Add(new TSS_OrderChildBarDataTable(ds.Tables["TSS_OrderChildBar"]));
                }
                // Dataset-level settings are copied from the schema so that this instance matches
                // the serialized one, EnforceConstraints included.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // ds holds only schema at this point, so Merge with MissingSchemaAction.Add brings
                // in the typed table's columns and any other tables the schema defines; the rows
                // come later from GetSerializationData.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the dataset field and the table's column fields now that the columns
                // exist.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(schemaReader);
            }
            // Loads the serialized rows only after the schema is in place, since rows need their
            // columns to exist.
            this.GetSerializationData(info, context);
            // The handlers are attached last, once the restored tables are in place.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TSS_OrderChildBarDataTable TSS_OrderChildBar {
            get {
                return this.tableTSS_OrderChildBar;
            }
        }
        
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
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
            DS_TSS_OrderChildBar cln = ((DS_TSS_OrderChildBar)(base.Clone()));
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
                // Reset drops the table built by the constructor, so the typed table is recreated
                // from the incoming schema instead of reusing the old one.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TSS_OrderChildBar"] != null)) {
                    base.Tables.Add(new TSS_OrderChildBarDataTable(ds.Tables["TSS_OrderChildBar"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here ds holds rows as well, so Merge brings in the data along with any schema
                // this dataset lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                // Rebinds the table field and column fields after ReadXml, which may have added
                // tables or columns.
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
            // Binds both the dataset field and the table's column fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTSS_OrderChildBar = ((TSS_OrderChildBarDataTable)(base.Tables["TSS_OrderChildBar"]));
            if ((initTable == true)) {
                if ((this.tableTSS_OrderChildBar != null)) {
                    this.tableTSS_OrderChildBar.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The name, namespace and prefix set here appear in the XML schema, and
            // GetTypedTableSchema reads the namespace from a new instance for its fixed namespace
            // attribute.
            this.DataSetName = "DS_TSS_OrderChildBar";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderChildBar.xsd";
            // Constraints are enforced from the start, so the ProBarID key and the non-null rule
            // apply to every Add and edit.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created and then added to Tables, which makes it the table that
            // InitVars later finds under "TSS_OrderChildBar".
            this.tableTSS_OrderChildBar = new TSS_OrderChildBarDataTable();
            base.Tables.Add(this.tableTSS_OrderChildBar);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTSS_OrderChildBar() {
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
            DS_TSS_OrderChildBar ds = new DS_TSS_OrderChildBar();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already has schemas for the target namespace, each is written to s2 and
            // compared with s1; a candidate that passes the length check and the byte loop ends
            // the method without adding.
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
                            // The empty loop reads one byte from each stream per pass and stops at
                            // the end of s1 or at the first pair that differs; reaching the end of
                            // s1 counts as a match.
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
            // Reached when no schema for the namespace was present or no candidate matched;
            // dsSchema is added and the type returned.
            xs.Add(dsSchema);
            return type;
        }
    }
}
