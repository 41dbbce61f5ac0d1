namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TFF_FoundationStoreChild : global::System.Data.DataSet {
        
        private TFF_FoundationStoreChildDataTable tableTFF_FoundationStoreChild;
        
        public DS_TFF_FoundationStoreChild() {
            this.BeginInit();
            this.DataSetName = "DS_TFF_FoundationStoreChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TFF_FoundationStoreChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTFF_FoundationStoreChild = new TFF_FoundationStoreChildDataTable();
            base.Tables.Add(this.tableTFF_FoundationStoreChild);
            this.EndInit();
        }
        
        public TFF_FoundationStoreChildDataTable TFF_FoundationStoreChild {
            get {
                return this.tableTFF_FoundationStoreChild;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TFF_FoundationStoreChildDataTable : global::System.Data.DataTable {
            
            public TFF_FoundationStoreChildDataTable() {
                this.TableName = "TFF_FoundationStoreChild";
                this.BeginInit();
                global::System.Data.DataColumn columnFounInChildID = base.Columns.Add("FounInChildID", typeof(string));
                base.Columns.Add("FounInChildCode", typeof(string));
                base.Columns.Add("FounInMainID", typeof(string));
                base.Columns.Add("FounInChildFounID", typeof(string));
                base.Columns.Add("FounInChildFounName", typeof(string));
                base.Columns.Add("FounInChildUnit", typeof(string));
                base.Columns.Add("FounInChildNumber", typeof(int));
                base.Columns.Add("FounInChildRice", typeof(decimal));
                base.Columns.Add("FounInChildUnitPrice", typeof(decimal));
                base.Columns.Add("FounInChildLoadMoney", typeof(decimal));
                base.Columns.Add("FounInChildSendMoney", typeof(decimal));
                base.Columns.Add("FounInChildStoreMoney", typeof(decimal));
                base.Columns.Add("FounInChildAllMoney", typeof(decimal));
                base.Columns.Add("FounInChildRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnFounInChildID}, true));
                columnFounInChildID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
