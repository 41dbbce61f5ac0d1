namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TS_Dictionary : global::System.Data.DataSet {
        
        private TS_DictionaryDataTable tableTS_Dictionary;
        
        public DS_TS_Dictionary() {
            this.BeginInit();
            this.DataSetName = "DS_TS_Dictionary";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TS_Dictionary.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTS_Dictionary = new TS_DictionaryDataTable();
            base.Tables.Add(this.tableTS_Dictionary);
            this.EndInit();
        }
        
        public TS_DictionaryDataTable TS_Dictionary {
            get {
                return this.tableTS_Dictionary;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TS_DictionaryDataTable : global::System.Data.DataTable {
            
            public TS_DictionaryDataTable() {
                this.TableName = "TS_Dictionary";
                this.BeginInit();
                global::System.Data.DataColumn columnDictID = base.Columns.Add("DictID", typeof(string));
                base.Columns.Add("DictCode", typeof(string));
                base.Columns.Add("DictName", typeof(string));
                base.Columns.Add("DictParentID", typeof(string));
                base.Columns.Add("DictFlag", typeof(string));
                base.Columns.Add("DictType", typeof(string));
                base.Columns.Add("DictRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnDictID}, true));
                columnDictID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
