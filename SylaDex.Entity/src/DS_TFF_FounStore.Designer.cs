namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TFF_FounStore : global::System.Data.DataSet {
        
        private TFF_FounStoreDataTable tableTFF_FounStore;
        
        public DS_TFF_FounStore() {
            this.BeginInit();
            this.DataSetName = "DS_TFF_FounStore";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TFF_FounStore.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTFF_FounStore = new TFF_FounStoreDataTable();
            base.Tables.Add(this.tableTFF_FounStore);
            this.EndInit();
        }
        
        public TFF_FounStoreDataTable TFF_FounStore {
            get {
                return this.tableTFF_FounStore;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TFF_FounStoreDataTable : global::System.Data.DataTable {
            
            public TFF_FounStoreDataTable() {
                this.TableName = "TFF_FounStore";
                this.BeginInit();
                global::System.Data.DataColumn columnFounStoreID = base.Columns.Add("FounStoreID", typeof(string));
                base.Columns.Add("FounStoreCode", typeof(string));
                base.Columns.Add("FounID", typeof(string));
                base.Columns.Add("FounName", typeof(string));
                base.Columns.Add("FounStoreHourse", typeof(string));
                base.Columns.Add("FounStoreRice", typeof(decimal));
                base.Columns.Add("FounStoreWeightBox", typeof(decimal));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnFounStoreID}, true));
                columnFounStoreID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
