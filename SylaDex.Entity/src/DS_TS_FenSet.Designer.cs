namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TS_FenSet : global::System.Data.DataSet {
        
        private TS_FenSetDataTable tableTS_FenSet;
        
        public DS_TS_FenSet() {
            this.BeginInit();
            this.DataSetName = "DS_TS_FenSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TS_FenSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTS_FenSet = new TS_FenSetDataTable();
            base.Tables.Add(this.tableTS_FenSet);
            this.EndInit();
        }
        
        public TS_FenSetDataTable TS_FenSet {
            get {
                return this.tableTS_FenSet;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TS_FenSetDataTable : global::System.Data.DataTable {
            
            public TS_FenSetDataTable() {
                this.TableName = "TS_FenSet";
                this.BeginInit();
                global::System.Data.DataColumn columnFenID = base.Columns.Add("FenID", typeof(string));
                base.Columns.Add("FenMaxNumber", typeof(int));
                base.Columns.Add("FenMaxShelf", typeof(int));
                base.Columns.Add("FenMaxWeight", typeof(decimal));
                base.Columns.Add("FenGlassThick", typeof(int));
                base.Columns.Add("FenLongSent", typeof(int));
                base.Columns.Add("FenShortSent", typeof(int));
                base.Columns.Add("FenBuildLayerCheck", typeof(bool));
                base.Columns.Add("FenWindowNoCheck", typeof(bool));
                base.Columns.Add("FenTypeCheck", typeof(bool));
                base.Columns.Add("FenGuiGeCheck", typeof(bool));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnFenID}, true));
                columnFenID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
