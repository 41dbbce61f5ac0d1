namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TSS_OrderSendMain : global::System.Data.DataSet {
        
        private TSS_OrderSendMainDataTable tableTSS_OrderSendMain;
        
        public DS_TSS_OrderSendMain() {
            this.BeginInit();
            this.DataSetName = "DS_TSS_OrderSendMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderSendMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSS_OrderSendMain = new TSS_OrderSendMainDataTable();
            base.Tables.Add(this.tableTSS_OrderSendMain);
            this.EndInit();
        }
        
        public TSS_OrderSendMainDataTable TSS_OrderSendMain {
            get {
                return this.tableTSS_OrderSendMain;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TSS_OrderSendMainDataTable : global::System.Data.DataTable {
            
            public TSS_OrderSendMainDataTable() {
                this.TableName = "TSS_OrderSendMain";
                this.BeginInit();
                global::System.Data.DataColumn columnOrderSendMainID = base.Columns.Add("OrderSendMainID", typeof(string));
                base.Columns.Add("OrderSendCode", typeof(string));
                base.Columns.Add("OrderSendOrderCode", typeof(string));
                base.Columns.Add("OrderSendDate", typeof(global::System.DateTime));
                base.Columns.Add("OrderSendCustomerID", typeof(string));
                base.Columns.Add("OrderSendCustomerName", typeof(string));
                base.Columns.Add("OrderSendContractID", typeof(string));
                base.Columns.Add("OrderSendContractName", typeof(string));
                base.Columns.Add("OrderSendReceivePeople", typeof(string));
                base.Columns.Add("OrderSendReceiveTel", typeof(string));
                base.Columns.Add("OrderSendAddress", typeof(string));
                base.Columns.Add("OrderSendUser", typeof(string));
                base.Columns.Add("OrderSendType", typeof(string));
                base.Columns.Add("OrderSendBussinessUser", typeof(string));
                base.Columns.Add("OrderSendCarCode", typeof(string));
                base.Columns.Add("OrderSendDriverName", typeof(string));
                base.Columns.Add("OrderSendtransportationexpenses", typeof(decimal));
                base.Columns.Add("OrderSendOtherMoney", typeof(decimal));
                base.Columns.Add("OrderSendAllMoney", typeof(decimal));
                base.Columns.Add("OrderSendState", typeof(string));
                base.Columns.Add("OrderSengAddUser", typeof(string));
                base.Columns.Add("OrderSengAddDate", typeof(global::System.DateTime));
                base.Columns.Add("OrderSengRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnOrderSendMainID}, true));
                columnOrderSendMainID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
