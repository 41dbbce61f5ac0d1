namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_ProductsMain : global::System.Data.DataSet {
        
        private TF_ProductsMainDataTable tableTF_ProductsMain;
        
        public DS_TF_ProductsMain() {
            this.BeginInit();
            this.DataSetName = "DS_TF_ProductsMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_ProductsMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_ProductsMain = new TF_ProductsMainDataTable();
            base.Tables.Add(this.tableTF_ProductsMain);
            this.EndInit();
        }
        
        public TF_ProductsMainDataTable TF_ProductsMain {
            get {
                return this.tableTF_ProductsMain;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_ProductsMainDataTable : global::System.Data.DataTable {
            
            public TF_ProductsMainDataTable() {
                this.TableName = "TF_ProductsMain";
                this.BeginInit();
                global::System.Data.DataColumn columnProMainID = base.Columns.Add("ProMainID", typeof(string));
                base.Columns.Add("ProMainCode", typeof(string));
                base.Columns.Add("ProMainCoding", typeof(string));
                base.Columns.Add("ProMainName", typeof(string));
                base.Columns.Add("ProMainTypeID", typeof(string));
                base.Columns.Add("ProMainLayer", typeof(int));
                base.Columns.Add("ProMainTrait", typeof(string));
                base.Columns.Add("ProMainAddUser", typeof(string));
                base.Columns.Add("ProMainAddDate", typeof(global::System.DateTime));
                base.Columns.Add("ProMainRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnProMainID}, true));
                columnProMainID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
