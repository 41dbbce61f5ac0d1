namespace SylaDex.Entity {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_TSS_OrderChild")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DS_TSS_OrderChild : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TSS_OrderChildDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOrderChildID;
            
            private global::System.Data.DataColumn columnOrderChildCode;
            
            private global::System.Data.DataColumn columnOrderMainID;
            
            private global::System.Data.DataColumn columnOrderChildBuildLayer;
            
            private global::System.Data.DataColumn columnProMainCode;
            
            private global::System.Data.DataColumn columnProMainName;
            
            private global::System.Data.DataColumn columnOrderChildWide;
            
            private global::System.Data.DataColumn columnOrderChildHight;
            
            private global::System.Data.DataColumn columnOrderChildNumber;
            
            private global::System.Data.DataColumn columnSendGoodsNumber;
            
            private global::System.Data.DataColumn columnOrderOKNumber;
            
            private global::System.Data.DataColumn columnOrderPoNumber;
            
            private global::System.Data.DataColumn columnOrderBuNumber;
            
            private global::System.Data.DataColumn columnOrderChildPrice;
            
            private global::System.Data.DataColumn columnOrderChildR;
            
            private global::System.Data.DataColumn columnOrderChildPictureID;
            
            private global::System.Data.DataColumn columnOrderChildShape;
            
            private global::System.Data.DataColumn columnOrderChildIrregular;
            
            private global::System.Data.DataColumn columnOrderChildRealArea;
            
            private global::System.Data.DataColumn columnOrderChildRealAllArea;
            
            private global::System.Data.DataColumn columnOrderChildMoneyArea;
            
            private global::System.Data.DataColumn columnOrderChildMoneyAllArea;
            
            private global::System.Data.DataColumn columnOrderChildMoney;
            
            private global::System.Data.DataColumn columnOrderChildGlueDeep;
            
            private global::System.Data.DataColumn columnOrderChildPolishType;
            
            private global::System.Data.DataColumn columnOrderChildPolishGrade;
            
            private global::System.Data.DataColumn columnOrderChildPolishShape;
            
            private global::System.Data.DataColumn columnOrderChildPolishLength;
            
            private global::System.Data.DataColumn columnOrderChildGirth;
            
            private global::System.Data.DataColumn columnOrderChildHoleType;
            
            private global::System.Data.DataColumn columnOrderChildHoleNumber;
            
            private global::System.Data.DataColumn columnOrderChildVacancyType;
            
            private global::System.Data.DataColumn columnOrderChildVacancyNumber;
            
            private global::System.Data.DataColumn columnOrderChildIsChecked;
            
            private global::System.Data.DataColumn columnOrderChildRemark;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildDataTable() {
                this.TableName = "TSS_OrderChild";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSS_OrderChildDataTable(global::System.Data.DataTable table) {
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
            protected TSS_OrderChildDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildIDColumn {
                get {
                    return this.columnOrderChildID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildCodeColumn {
                get {
                    return this.columnOrderChildCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderMainIDColumn {
                get {
                    return this.columnOrderMainID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildBuildLayerColumn {
                get {
                    return this.columnOrderChildBuildLayer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProMainCodeColumn {
                get {
                    return this.columnProMainCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProMainNameColumn {
                get {
                    return this.columnProMainName;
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
            public global::System.Data.DataColumn OrderChildNumberColumn {
                get {
                    return this.columnOrderChildNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendGoodsNumberColumn {
                get {
                    return this.columnSendGoodsNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderOKNumberColumn {
                get {
                    return this.columnOrderOKNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderPoNumberColumn {
                get {
                    return this.columnOrderPoNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderBuNumberColumn {
                get {
                    return this.columnOrderBuNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPriceColumn {
                get {
                    return this.columnOrderChildPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRColumn {
                get {
                    return this.columnOrderChildR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPictureIDColumn {
                get {
                    return this.columnOrderChildPictureID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildShapeColumn {
                get {
                    return this.columnOrderChildShape;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildIrregularColumn {
                get {
                    return this.columnOrderChildIrregular;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRealAreaColumn {
                get {
                    return this.columnOrderChildRealArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRealAllAreaColumn {
                get {
                    return this.columnOrderChildRealAllArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildMoneyAreaColumn {
                get {
                    return this.columnOrderChildMoneyArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildMoneyAllAreaColumn {
                get {
                    return this.columnOrderChildMoneyAllArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildMoneyColumn {
                get {
                    return this.columnOrderChildMoney;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildGlueDeepColumn {
                get {
                    return this.columnOrderChildGlueDeep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishTypeColumn {
                get {
                    return this.columnOrderChildPolishType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishGradeColumn {
                get {
                    return this.columnOrderChildPolishGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishShapeColumn {
                get {
                    return this.columnOrderChildPolishShape;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildPolishLengthColumn {
                get {
                    return this.columnOrderChildPolishLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildGirthColumn {
                get {
                    return this.columnOrderChildGirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildHoleTypeColumn {
                get {
                    return this.columnOrderChildHoleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildHoleNumberColumn {
                get {
                    return this.columnOrderChildHoleNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildVacancyTypeColumn {
                get {
                    return this.columnOrderChildVacancyType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildVacancyNumberColumn {
                get {
                    return this.columnOrderChildVacancyNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildIsCheckedColumn {
                get {
                    return this.columnOrderChildIsChecked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderChildRemarkColumn {
                get {
                    return this.columnOrderChildRemark;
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
            public TSS_OrderChildRow this[int index] {
                get {
                    return ((TSS_OrderChildRow)(this.Rows[index]));
                }
            }
            
            public event TSS_OrderChildRowChangeEventHandler TSS_OrderChildRowChanging;
            
            public event TSS_OrderChildRowChangeEventHandler TSS_OrderChildRowChanged;
            
            public event TSS_OrderChildRowChangeEventHandler TSS_OrderChildRowDeleting;
            
            public event TSS_OrderChildRowChangeEventHandler TSS_OrderChildRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSS_OrderChildRow(TSS_OrderChildRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildRow AddTSS_OrderChildRow(string OrderChildID, string OrderChildCode, string OrderMainID, string OrderChildBuildLayer, string ProMainCode, string ProMainName, int OrderChildWide, int OrderChildHight, int OrderChildNumber, int SendGoodsNumber, int OrderOKNumber, int OrderPoNumber, int OrderBuNumber, decimal OrderChildPrice, decimal OrderChildR, string OrderChildPictureID, string OrderChildShape, string OrderChildIrregular, decimal OrderChildRealArea, decimal OrderChildRealAllArea, decimal OrderChildMoneyArea, decimal OrderChildMoneyAllArea, decimal OrderChildMoney, decimal OrderChildGlueDeep, string OrderChildPolishType, string OrderChildPolishGrade, string OrderChildPolishShape, decimal OrderChildPolishLength, decimal OrderChildGirth, string OrderChildHoleType, int OrderChildHoleNumber, string OrderChildVacancyType, int OrderChildVacancyNumber, bool OrderChildIsChecked, string OrderChildRemark) {
                TSS_OrderChildRow rowTSS_OrderChildRow = ((TSS_OrderChildRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrderChildID,
                        OrderChildCode,
                        OrderMainID,
                        OrderChildBuildLayer,
                        ProMainCode,
                        ProMainName,
                        OrderChildWide,
                        OrderChildHight,
                        OrderChildNumber,
                        SendGoodsNumber,
                        OrderOKNumber,
                        OrderPoNumber,
                        OrderBuNumber,
                        OrderChildPrice,
                        OrderChildR,
                        OrderChildPictureID,
                        OrderChildShape,
                        OrderChildIrregular,
                        OrderChildRealArea,
                        OrderChildRealAllArea,
                        OrderChildMoneyArea,
                        OrderChildMoneyAllArea,
                        OrderChildMoney,
                        OrderChildGlueDeep,
                        OrderChildPolishType,
                        OrderChildPolishGrade,
                        OrderChildPolishShape,
                        OrderChildPolishLength,
                        OrderChildGirth,
                        OrderChildHoleType,
                        OrderChildHoleNumber,
                        OrderChildVacancyType,
                        OrderChildVacancyNumber,
                        OrderChildIsChecked,
                        OrderChildRemark};
                rowTSS_OrderChildRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTSS_OrderChildRow);
                return rowTSS_OrderChildRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildRow FindByOrderChildID(string OrderChildID) {
                return ((TSS_OrderChildRow)(this.Rows.Find(new object[] {
                            OrderChildID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSS_OrderChildDataTable cln = ((TSS_OrderChildDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSS_OrderChildDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOrderChildID = base.Columns["OrderChildID"];
                this.columnOrderChildCode = base.Columns["OrderChildCode"];
                this.columnOrderMainID = base.Columns["OrderMainID"];
                this.columnOrderChildBuildLayer = base.Columns["OrderChildBuildLayer"];
                this.columnProMainCode = base.Columns["ProMainCode"];
                this.columnProMainName = base.Columns["ProMainName"];
                this.columnOrderChildWide = base.Columns["OrderChildWide"];
                this.columnOrderChildHight = base.Columns["OrderChildHight"];
                this.columnOrderChildNumber = base.Columns["OrderChildNumber"];
                this.columnSendGoodsNumber = base.Columns["SendGoodsNumber"];
                this.columnOrderOKNumber = base.Columns["OrderOKNumber"];
                this.columnOrderPoNumber = base.Columns["OrderPoNumber"];
                this.columnOrderBuNumber = base.Columns["OrderBuNumber"];
                this.columnOrderChildPrice = base.Columns["OrderChildPrice"];
                this.columnOrderChildR = base.Columns["OrderChildR"];
                this.columnOrderChildPictureID = base.Columns["OrderChildPictureID"];
                this.columnOrderChildShape = base.Columns["OrderChildShape"];
                this.columnOrderChildIrregular = base.Columns["OrderChildIrregular"];
                this.columnOrderChildRealArea = base.Columns["OrderChildRealArea"];
                this.columnOrderChildRealAllArea = base.Columns["OrderChildRealAllArea"];
                this.columnOrderChildMoneyArea = base.Columns["OrderChildMoneyArea"];
                this.columnOrderChildMoneyAllArea = base.Columns["OrderChildMoneyAllArea"];
                this.columnOrderChildMoney = base.Columns["OrderChildMoney"];
                this.columnOrderChildGlueDeep = base.Columns["OrderChildGlueDeep"];
                this.columnOrderChildPolishType = base.Columns["OrderChildPolishType"];
                this.columnOrderChildPolishGrade = base.Columns["OrderChildPolishGrade"];
                this.columnOrderChildPolishShape = base.Columns["OrderChildPolishShape"];
                this.columnOrderChildPolishLength = base.Columns["OrderChildPolishLength"];
                this.columnOrderChildGirth = base.Columns["OrderChildGirth"];
                this.columnOrderChildHoleType = base.Columns["OrderChildHoleType"];
                this.columnOrderChildHoleNumber = base.Columns["OrderChildHoleNumber"];
                this.columnOrderChildVacancyType = base.Columns["OrderChildVacancyType"];
                this.columnOrderChildVacancyNumber = base.Columns["OrderChildVacancyNumber"];
                this.columnOrderChildIsChecked = base.Columns["OrderChildIsChecked"];
                this.columnOrderChildRemark = base.Columns["OrderChildRemark"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOrderChildID = new global::System.Data.DataColumn("OrderChildID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildID);
                this.columnOrderChildCode = new global::System.Data.DataColumn("OrderChildCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildCode);
                this.columnOrderMainID = new global::System.Data.DataColumn("OrderMainID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMainID);
                this.columnOrderChildBuildLayer = new global::System.Data.DataColumn("OrderChildBuildLayer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildBuildLayer);
                this.columnProMainCode = new global::System.Data.DataColumn("ProMainCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainCode);
                this.columnProMainName = new global::System.Data.DataColumn("ProMainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProMainName);
                this.columnOrderChildWide = new global::System.Data.DataColumn("OrderChildWide", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildWide);
                this.columnOrderChildHight = new global::System.Data.DataColumn("OrderChildHight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildHight);
                this.columnOrderChildNumber = new global::System.Data.DataColumn("OrderChildNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildNumber);
                this.columnSendGoodsNumber = new global::System.Data.DataColumn("SendGoodsNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendGoodsNumber);
                this.columnOrderOKNumber = new global::System.Data.DataColumn("OrderOKNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOKNumber);
                this.columnOrderPoNumber = new global::System.Data.DataColumn("OrderPoNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPoNumber);
                this.columnOrderBuNumber = new global::System.Data.DataColumn("OrderBuNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBuNumber);
                this.columnOrderChildPrice = new global::System.Data.DataColumn("OrderChildPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPrice);
                this.columnOrderChildR = new global::System.Data.DataColumn("OrderChildR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildR);
                this.columnOrderChildPictureID = new global::System.Data.DataColumn("OrderChildPictureID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPictureID);
                this.columnOrderChildShape = new global::System.Data.DataColumn("OrderChildShape", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildShape);
                this.columnOrderChildIrregular = new global::System.Data.DataColumn("OrderChildIrregular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildIrregular);
                this.columnOrderChildRealArea = new global::System.Data.DataColumn("OrderChildRealArea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildRealArea);
                this.columnOrderChildRealAllArea = new global::System.Data.DataColumn("OrderChildRealAllArea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildRealAllArea);
                this.columnOrderChildMoneyArea = new global::System.Data.DataColumn("OrderChildMoneyArea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildMoneyArea);
                this.columnOrderChildMoneyAllArea = new global::System.Data.DataColumn("OrderChildMoneyAllArea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildMoneyAllArea);
                this.columnOrderChildMoney = new global::System.Data.DataColumn("OrderChildMoney", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildMoney);
                this.columnOrderChildGlueDeep = new global::System.Data.DataColumn("OrderChildGlueDeep", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildGlueDeep);
                this.columnOrderChildPolishType = new global::System.Data.DataColumn("OrderChildPolishType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishType);
                this.columnOrderChildPolishGrade = new global::System.Data.DataColumn("OrderChildPolishGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishGrade);
                this.columnOrderChildPolishShape = new global::System.Data.DataColumn("OrderChildPolishShape", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishShape);
                this.columnOrderChildPolishLength = new global::System.Data.DataColumn("OrderChildPolishLength", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildPolishLength);
                this.columnOrderChildGirth = new global::System.Data.DataColumn("OrderChildGirth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildGirth);
                this.columnOrderChildHoleType = new global::System.Data.DataColumn("OrderChildHoleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildHoleType);
                this.columnOrderChildHoleNumber = new global::System.Data.DataColumn("OrderChildHoleNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildHoleNumber);
                this.columnOrderChildVacancyType = new global::System.Data.DataColumn("OrderChildVacancyType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildVacancyType);
                this.columnOrderChildVacancyNumber = new global::System.Data.DataColumn("OrderChildVacancyNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildVacancyNumber);
                this.columnOrderChildIsChecked = new global::System.Data.DataColumn("OrderChildIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildIsChecked);
                this.columnOrderChildRemark = new global::System.Data.DataColumn("OrderChildRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderChildRemark);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOrderChildID}, true));
                this.columnOrderChildID.AllowDBNull = false;
                this.columnOrderChildID.Unique = true;
                this.columnOrderChildID.MaxLength = 50;
                this.columnOrderChildCode.MaxLength = 50;
                this.columnOrderMainID.MaxLength = 50;
                this.columnOrderChildBuildLayer.MaxLength = 50;
                this.columnProMainCode.MaxLength = 50;
                this.columnProMainName.MaxLength = 50;
                this.columnOrderChildPictureID.MaxLength = 50;
                this.columnOrderChildShape.MaxLength = 50;
                this.columnOrderChildIrregular.MaxLength = 50;
                this.columnOrderChildPolishType.MaxLength = 50;
                this.columnOrderChildPolishGrade.MaxLength = 50;
                this.columnOrderChildPolishShape.MaxLength = 50;
                this.columnOrderChildHoleType.MaxLength = 50;
                this.columnOrderChildVacancyType.MaxLength = 50;
                this.columnOrderChildRemark.MaxLength = 800;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildRow NewTSS_OrderChildRow() {
                return ((TSS_OrderChildRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSS_OrderChildRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSS_OrderChildRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSS_OrderChildRowChanged != null)) {
                    this.TSS_OrderChildRowChanged(this, new TSS_OrderChildRowChangeEvent(((TSS_OrderChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSS_OrderChildRowChanging != null)) {
                    this.TSS_OrderChildRowChanging(this, new TSS_OrderChildRowChangeEvent(((TSS_OrderChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSS_OrderChildRowDeleted != null)) {
                    this.TSS_OrderChildRowDeleted(this, new TSS_OrderChildRowChangeEvent(((TSS_OrderChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSS_OrderChildRowDeleting != null)) {
                    this.TSS_OrderChildRowDeleting(this, new TSS_OrderChildRowChangeEvent(((TSS_OrderChildRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSS_OrderChildRow(TSS_OrderChildRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DS_TSS_OrderChild ds = new DS_TSS_OrderChild();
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
                attribute2.FixedValue = "TSS_OrderChildDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSS_OrderChildRow : global::System.Data.DataRow {
            
            private TSS_OrderChildDataTable tableTSS_OrderChild;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSS_OrderChildRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSS_OrderChild = ((TSS_OrderChildDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildID {
                get {
                    return ((string)(this[this.tableTSS_OrderChild.OrderChildIDColumn]));
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildCode {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderMainID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderMainIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderMainID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderMainIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildBuildLayer {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildBuildLayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildBuildLayer”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildBuildLayerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainCode {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.ProMainCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“ProMainCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.ProMainCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProMainName {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.ProMainNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“ProMainName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.ProMainNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildWide {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderChildWideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildWide”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildWideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildHight {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderChildHightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildHight”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildHightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderChildNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SendGoodsNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.SendGoodsNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“SendGoodsNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.SendGoodsNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderOKNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderOKNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderOKNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderOKNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderPoNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderPoNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderPoNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderPoNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderBuNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderBuNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderBuNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderBuNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildR {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPictureID {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildPictureIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPictureID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPictureIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildShape {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildShapeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildShape”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildShapeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildIrregular {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildIrregularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildIrregular”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildIrregularColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildRealArea {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildRealAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildRealArea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildRealAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildRealAllArea {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildRealAllAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildRealAllArea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildRealAllAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildMoneyArea {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildMoneyAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildMoneyArea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildMoneyAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildMoneyAllArea {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildMoneyAllAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildMoneyAllArea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildMoneyAllAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildGlueDeep {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildGlueDeepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildGlueDeep”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildGlueDeepColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolishType {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildPolishTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPolishType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPolishTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolishGrade {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildPolishGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPolishGrade”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPolishGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildPolishShape {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildPolishShapeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPolishShape”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPolishShapeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildPolishLength {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildPolishLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildPolishLength”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildPolishLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderChildGirth {
                get {
                    try {
                        return ((decimal)(this[this.tableTSS_OrderChild.OrderChildGirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildGirth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildGirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildHoleType {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildHoleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildHoleType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildHoleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildHoleNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderChildHoleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildHoleNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildHoleNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildVacancyType {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildVacancyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildVacancyType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildVacancyTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderChildVacancyNumber {
                get {
                    try {
                        return ((int)(this[this.tableTSS_OrderChild.OrderChildVacancyNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildVacancyNumber”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildVacancyNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OrderChildIsChecked {
                get {
                    try {
                        return ((bool)(this[this.tableTSS_OrderChild.OrderChildIsCheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildIsChecked”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderChildRemark {
                get {
                    try {
                        return ((string)(this[this.tableTSS_OrderChild.OrderChildRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSS_OrderChild”中列“OrderChildRemark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSS_OrderChild.OrderChildRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildCodeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildCodeNull() {
                this[this.tableTSS_OrderChild.OrderChildCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMainIDNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderMainIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMainIDNull() {
                this[this.tableTSS_OrderChild.OrderMainIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildBuildLayerNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildBuildLayerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildBuildLayerNull() {
                this[this.tableTSS_OrderChild.OrderChildBuildLayerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainCodeNull() {
                return this.IsNull(this.tableTSS_OrderChild.ProMainCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainCodeNull() {
                this[this.tableTSS_OrderChild.ProMainCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProMainNameNull() {
                return this.IsNull(this.tableTSS_OrderChild.ProMainNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProMainNameNull() {
                this[this.tableTSS_OrderChild.ProMainNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildWideNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildWideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildWideNull() {
                this[this.tableTSS_OrderChild.OrderChildWideColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildHightNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildHightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildHightNull() {
                this[this.tableTSS_OrderChild.OrderChildHightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildNumberNull() {
                this[this.tableTSS_OrderChild.OrderChildNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendGoodsNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.SendGoodsNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendGoodsNumberNull() {
                this[this.tableTSS_OrderChild.SendGoodsNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderOKNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderOKNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderOKNumberNull() {
                this[this.tableTSS_OrderChild.OrderOKNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPoNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderPoNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPoNumberNull() {
                this[this.tableTSS_OrderChild.OrderPoNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderBuNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderBuNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderBuNumberNull() {
                this[this.tableTSS_OrderChild.OrderBuNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPriceNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPriceNull() {
                this[this.tableTSS_OrderChild.OrderChildPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRNull() {
                this[this.tableTSS_OrderChild.OrderChildRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPictureIDNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPictureIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPictureIDNull() {
                this[this.tableTSS_OrderChild.OrderChildPictureIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildShapeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildShapeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildShapeNull() {
                this[this.tableTSS_OrderChild.OrderChildShapeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildIrregularNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildIrregularColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildIrregularNull() {
                this[this.tableTSS_OrderChild.OrderChildIrregularColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRealAreaNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildRealAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRealAreaNull() {
                this[this.tableTSS_OrderChild.OrderChildRealAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRealAllAreaNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildRealAllAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRealAllAreaNull() {
                this[this.tableTSS_OrderChild.OrderChildRealAllAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildMoneyAreaNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildMoneyAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildMoneyAreaNull() {
                this[this.tableTSS_OrderChild.OrderChildMoneyAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildMoneyAllAreaNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildMoneyAllAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildMoneyAllAreaNull() {
                this[this.tableTSS_OrderChild.OrderChildMoneyAllAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildMoneyNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildMoneyNull() {
                this[this.tableTSS_OrderChild.OrderChildMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildGlueDeepNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildGlueDeepColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildGlueDeepNull() {
                this[this.tableTSS_OrderChild.OrderChildGlueDeepColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishTypeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPolishTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishTypeNull() {
                this[this.tableTSS_OrderChild.OrderChildPolishTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishGradeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPolishGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishGradeNull() {
                this[this.tableTSS_OrderChild.OrderChildPolishGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishShapeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPolishShapeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishShapeNull() {
                this[this.tableTSS_OrderChild.OrderChildPolishShapeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildPolishLengthNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildPolishLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildPolishLengthNull() {
                this[this.tableTSS_OrderChild.OrderChildPolishLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildGirthNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildGirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildGirthNull() {
                this[this.tableTSS_OrderChild.OrderChildGirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildHoleTypeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildHoleTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildHoleTypeNull() {
                this[this.tableTSS_OrderChild.OrderChildHoleTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildHoleNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildHoleNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildHoleNumberNull() {
                this[this.tableTSS_OrderChild.OrderChildHoleNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildVacancyTypeNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildVacancyTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildVacancyTypeNull() {
                this[this.tableTSS_OrderChild.OrderChildVacancyTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildVacancyNumberNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildVacancyNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildVacancyNumberNull() {
                this[this.tableTSS_OrderChild.OrderChildVacancyNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildIsCheckedNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildIsCheckedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildIsCheckedNull() {
                this[this.tableTSS_OrderChild.OrderChildIsCheckedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderChildRemarkNull() {
                return this.IsNull(this.tableTSS_OrderChild.OrderChildRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderChildRemarkNull() {
                this[this.tableTSS_OrderChild.OrderChildRemarkColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSS_OrderChildRowChangeEvent : global::System.EventArgs {
            
            private TSS_OrderChildRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildRowChangeEvent(TSS_OrderChildRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSS_OrderChildRow Row {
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
        public delegate void TSS_OrderChildRowChangeEventHandler(object sender, TSS_OrderChildRowChangeEvent e);
        
        private TSS_OrderChildDataTable tableTSS_OrderChild;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DS_TSS_OrderChild() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DS_TSS_OrderChild(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TSS_OrderChild"] != null)) {
                    base.Tables.Add(new TSS_OrderChildDataTable(ds.Tables["TSS_OrderChild"]));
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
        public TSS_OrderChildDataTable TSS_OrderChild {
            get {
                return this.tableTSS_OrderChild;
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
            DS_TSS_OrderChild cln = ((DS_TSS_OrderChild)(base.Clone()));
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
                if ((ds.Tables["TSS_OrderChild"] != null)) {
                    base.Tables.Add(new TSS_OrderChildDataTable(ds.Tables["TSS_OrderChild"]));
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
            this.tableTSS_OrderChild = ((TSS_OrderChildDataTable)(base.Tables["TSS_OrderChild"]));
            if ((initTable == true)) {
                if ((this.tableTSS_OrderChild != null)) {
                    this.tableTSS_OrderChild.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DS_TSS_OrderChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSS_OrderChild = new TSS_OrderChildDataTable();
            base.Tables.Add(this.tableTSS_OrderChild);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTSS_OrderChild() {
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
            DS_TSS_OrderChild ds = new DS_TSS_OrderChild();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
    }
}
#pragma warning restore 1591
