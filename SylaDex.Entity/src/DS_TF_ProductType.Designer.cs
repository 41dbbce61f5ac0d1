namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_ProductType : global::System.Data.DataSet {
        
        private TF_ProductTypeDataTable tableTF_ProductType;
        
        public DS_TF_ProductType() {
            this.BeginInit();
            this.DataSetName = "DS_TF_ProductType";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_ProductType.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_ProductType = new TF_ProductTypeDataTable();
            base.Tables.Add(this.tableTF_ProductType);
            this.EndInit();
        }
        
        public TF_ProductTypeDataTable TF_ProductType {
            get {
                return this.tableTF_ProductType;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_ProductTypeDataTable : global::System.Data.DataTable {
            
            public TF_ProductTypeDataTable() {
                this.TableName = "TF_ProductType";
                this.BeginInit();
                global::System.Data.DataColumn columnProTypeID = base.Columns.Add("ProTypeID", typeof(string));
                base.Columns.Add("ProTypeCode", typeof(string));
                base.Columns.Add("ProTypeName", typeof(string));
                base.Columns.Add("ProTypeParentID", typeof(string));
                base.Columns.Add("ProTypeAddUser", typeof(string));
                base.Columns.Add("ProTypeAddDate", typeof(global::System.DateTime));
                base.Columns.Add("ProTypeRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnProTypeID}, true));
                columnProTypeID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
