namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TX_PayMoneyChild : global::System.Data.DataSet {
        
        private TX_PayMoneyChildDataTable tableTX_PayMoneyChild;
        
        public DS_TX_PayMoneyChild() {
            this.BeginInit();
            this.DataSetName = "DS_TX_PayMoneyChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TX_PayMoneyChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTX_PayMoneyChild = new TX_PayMoneyChildDataTable();
            base.Tables.Add(this.tableTX_PayMoneyChild);
            this.EndInit();
        }
        
        public TX_PayMoneyChildDataTable TX_PayMoneyChild {
            get {
                return this.tableTX_PayMoneyChild;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TX_PayMoneyChildDataTable : global::System.Data.DataTable {
            
            public TX_PayMoneyChildDataTable() {
                this.TableName = "TX_PayMoneyChild";
                this.BeginInit();
                global::System.Data.DataColumn columnPayMoneyChildID = base.Columns.Add("PayMoneyChildID", typeof(string));
                base.Columns.Add("PayMoneyMainID", typeof(string));
                base.Columns.Add("OrderMainID", typeof(string));
                base.Columns.Add("OrderMainCode", typeof(string));
                base.Columns.Add("OrderMoneyArea", typeof(decimal));
                base.Columns.Add("OrderMoneyOther", typeof(decimal));
                base.Columns.Add("SendGoodsMoney", typeof(decimal));
                base.Columns.Add("PayMoneyChildAreadyPay", typeof(decimal));
                base.Columns.Add("PayMoneyChildMoney", typeof(decimal));
                base.Columns.Add("PayMoneyChildZhe", typeof(decimal));
                base.Columns.Add("PayMoneyChildRemark1", typeof(string));
                base.Columns.Add("PayMoneyChildRemark2", typeof(string));
                base.Columns.Add("PayMoneyChildRemark3", typeof(string));
                base.Columns.Add("PayMoneyChildRemark4", typeof(string));
                base.Columns.Add("PayMoneyChildRemark5", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnPayMoneyChildID}, true));
                columnPayMoneyChildID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
