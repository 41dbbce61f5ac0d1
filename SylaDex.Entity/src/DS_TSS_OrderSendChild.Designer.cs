namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TSS_OrderSendChild : global::System.Data.DataSet {
        
        private TSS_OrderSendChildDataTable tableTSS_OrderSendChild;
        
        public DS_TSS_OrderSendChild() {
            this.BeginInit();
            this.DataSetName = "DS_TSS_OrderSendChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TSS_OrderSendChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSS_OrderSendChild = new TSS_OrderSendChildDataTable();
            base.Tables.Add(this.tableTSS_OrderSendChild);
            this.EndInit();
        }
        
        public TSS_OrderSendChildDataTable TSS_OrderSendChild {
            get {
                return this.tableTSS_OrderSendChild;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TSS_OrderSendChildDataTable : global::System.Data.DataTable {
            
            public TSS_OrderSendChildDataTable() {
                this.TableName = "TSS_OrderSendChild";
                this.BeginInit();
                global::System.Data.DataColumn columnOrderSendChildID = base.Columns.Add("OrderSendChildID", typeof(string));
                base.Columns.Add("OrderSendChildCode", typeof(string));
                base.Columns.Add("OrderSendMainID", typeof(string));
                base.Columns.Add("OrderSendOrderChildID", typeof(string));
                base.Columns.Add("OrderSendOrderCode", typeof(string));
                base.Columns.Add("OrderSendWide", typeof(int));
                base.Columns.Add("OrderSendHight", typeof(int));
                base.Columns.Add("OrderMainNumber", typeof(int));
                base.Columns.Add("OrderSendNumber", typeof(int));
                base.Columns.Add("OrderChildRealArea", typeof(decimal));
                base.Columns.Add("OrderChildRealAllArea", typeof(decimal));
                base.Columns.Add("OrderChildMoneyArea", typeof(decimal));
                base.Columns.Add("OrderChildMoneyAllArea", typeof(decimal));
                base.Columns.Add("OrderSendChildRemark1", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnOrderSendChildID}, true));
                columnOrderSendChildID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
