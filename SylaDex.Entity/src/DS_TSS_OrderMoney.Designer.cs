namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TSS_OrderMoney : global::System.Data.DataSet {
        
        private TSS_OrderMoneyDataTable tableTSS_OrderMoney;
        
        public DS_TSS_OrderMoney() {
            this.BeginInit();
            this.DataSetName = "DS_TSS_OrderMoney";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderMoney.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSS_OrderMoney = new TSS_OrderMoneyDataTable();
            base.Tables.Add(this.tableTSS_OrderMoney);
            this.EndInit();
        }
        
        public TSS_OrderMoneyDataTable TSS_OrderMoney {
            get {
                return this.tableTSS_OrderMoney;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TSS_OrderMoneyDataTable : global::System.Data.DataTable {
            
            public TSS_OrderMoneyDataTable() {
                this.TableName = "TSS_OrderMoney";
                this.BeginInit();
                global::System.Data.DataColumn columnOrderMoneyID = base.Columns.Add("OrderMoneyID", typeof(string));
                base.Columns.Add("OrderMainID", typeof(string));
                base.Columns.Add("OrderMoneyName", typeof(string));
                base.Columns.Add("OrderMoneyPrice", typeof(decimal));
                base.Columns.Add("OrderMoneyNumber", typeof(decimal));
                base.Columns.Add("OrderMoney", typeof(decimal));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnOrderMoneyID}, true));
                columnOrderMoneyID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
