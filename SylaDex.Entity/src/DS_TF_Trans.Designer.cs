namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Trans : global::System.Data.DataSet {
        
        private TF_TransportDataTable tableTF_Transport;
        
        public DS_TF_Trans() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Trans";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Trans.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Transport = new TF_TransportDataTable();
            base.Tables.Add(this.tableTF_Transport);
            this.EndInit();
        }
        
        public TF_TransportDataTable TF_Transport {
            get {
                return this.tableTF_Transport;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_TransportDataTable : global::System.Data.DataTable {
            
            public TF_TransportDataTable() {
                this.TableName = "TF_Transport";
                this.BeginInit();
                global::System.Data.DataColumn columnTransID = base.Columns.Add("TransID", typeof(string));
                base.Columns.Add("TransName", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnTransID}, true));
                columnTransID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
