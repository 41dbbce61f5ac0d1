namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TFF_FoundationStoreMain : global::System.Data.DataSet {
        
        private TFF_FoundationStoreMainDataTable tableTFF_FoundationStoreMain;
        
        public DS_TFF_FoundationStoreMain() {
            this.BeginInit();
            this.DataSetName = "DS_TFF_FoundationStoreMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TFF_FoundationStoreMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTFF_FoundationStoreMain = new TFF_FoundationStoreMainDataTable();
            base.Tables.Add(this.tableTFF_FoundationStoreMain);
            this.EndInit();
        }
        
        public TFF_FoundationStoreMainDataTable TFF_FoundationStoreMain {
            get {
                return this.tableTFF_FoundationStoreMain;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TFF_FoundationStoreMainDataTable : global::System.Data.DataTable {
            
            public TFF_FoundationStoreMainDataTable() {
                this.TableName = "TFF_FoundationStoreMain";
                this.BeginInit();
                global::System.Data.DataColumn columnFounInMainID = base.Columns.Add("FounInMainID", typeof(string));
                base.Columns.Add("FounInMainCode", typeof(string));
                base.Columns.Add("FounInMainType", typeof(string));
                base.Columns.Add("FounInMainDate", typeof(global::System.DateTime));
                base.Columns.Add("FounInMainHandPersion", typeof(string));
                base.Columns.Add("FounInMainCustomerID", typeof(string));
                base.Columns.Add("FounInMainCustomerName", typeof(string));
                base.Columns.Add("FounInMainInvoiceType", typeof(string));
                base.Columns.Add("FounInMainPayType", typeof(string));
                base.Columns.Add("FounInMainStoreHouse", typeof(string));
                base.Columns.Add("FounInMainMoney", typeof(string));
                base.Columns.Add("FounInMainTechnology", typeof(string));
                base.Columns.Add("FounInMainOrderCode", typeof(string));
                base.Columns.Add("FounInMainBuPian", typeof(bool));
                base.Columns.Add("FounInMainSendAddress", typeof(string));
                base.Columns.Add("FounInMainAdduser", typeof(string));
                base.Columns.Add("FounInMainRemark", typeof(string));
                base.Columns.Add("FounInMainCar", typeof(string));
                base.Columns.Add("FounInMainDriver", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnFounInMainID}, true));
                columnFounInMainID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
