namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TSS_OrderMain : global::System.Data.DataSet {
        
        private TSS_OrderMainDataTable tableTSS_OrderMain;
        
        public DS_TSS_OrderMain() {
            this.BeginInit();
            this.DataSetName = "DS_TSS_OrderMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSS_OrderMain = new TSS_OrderMainDataTable();
            base.Tables.Add(this.tableTSS_OrderMain);
            this.EndInit();
        }
        
        public TSS_OrderMainDataTable TSS_OrderMain {
            get {
                return this.tableTSS_OrderMain;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TSS_OrderMainDataTable : global::System.Data.DataTable {
            
            public TSS_OrderMainDataTable() {
                this.TableName = "TSS_OrderMain";
                this.BeginInit();
                global::System.Data.DataColumn columnOrderMainID = base.Columns.Add("OrderMainID", typeof(string));
                base.Columns.Add("OrderMainCode", typeof(string));
                base.Columns.Add("OrderCustCode", typeof(string));
                base.Columns.Add("ContractCode", typeof(string));
                base.Columns.Add("OrderMainCustomerName", typeof(string));
                base.Columns.Add("OrderMainContractName", typeof(string));
                base.Columns.Add("OrderMainCustomerTel", typeof(string));
                base.Columns.Add("OrderMainSendAddress", typeof(string));
                base.Columns.Add("OrderMainState", typeof(string));
                base.Columns.Add("OrderMainType", typeof(string));
                base.Columns.Add("OrderMainAddDate", typeof(global::System.DateTime));
                base.Columns.Add("OrderMainGiveGoodsDate", typeof(global::System.DateTime));
                base.Columns.Add("OrderMainAllMonty", typeof(decimal));
                base.Columns.Add("OrderMainPayMent", typeof(string));
                base.Columns.Add("OrderMainDepositReceivedMoney", typeof(decimal));
                base.Columns.Add("OrderMainBussinessUser", typeof(string));
                base.Columns.Add("OrderMainAddUser", typeof(string));
                base.Columns.Add("OrderMainPrintNumber", typeof(int));
                base.Columns.Add("OrderMainRemark", typeof(string));
                base.Columns.Add("OrderMainReceivePeople", typeof(string));
                base.Columns.Add("OrderMainRemark1", typeof(string));
                base.Columns.Add("OrderMainRemark2", typeof(string));
                base.Columns.Add("OrderMainRemark3", typeof(string));
                base.Columns.Add("OrderMainRemark4", typeof(string));
                base.Columns.Add("OrderMainRemark5", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnOrderMainID}, true));
                columnOrderMainID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
