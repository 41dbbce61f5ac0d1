namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Technology : global::System.Data.DataSet {
        
        private TF_TechnologyDataTable tableTF_Technology;
        
        public DS_TF_Technology() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Technology";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Technology.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Technology = new TF_TechnologyDataTable();
            base.Tables.Add(this.tableTF_Technology);
            this.EndInit();
        }
        
        public TF_TechnologyDataTable TF_Technology {
            get {
                return this.tableTF_Technology;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_TechnologyDataTable : global::System.Data.DataTable {
            
            public TF_TechnologyDataTable() {
                this.TableName = "TF_Technology";
                this.BeginInit();
                global::System.Data.DataColumn columnTechnologyID = base.Columns.Add("TechnologyID", typeof(string));
                base.Columns.Add("TechnologyCode", typeof(string));
                base.Columns.Add("TechnologyName", typeof(string));
                base.Columns.Add("TechnologyNumber", typeof(string));
                base.Columns.Add("TechnologyState", typeof(bool));
                base.Columns.Add("TechnologyAddUser", typeof(string));
                base.Columns.Add("TechnologyAddDate", typeof(global::System.DateTime));
                base.Columns.Add("TechnologyRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnTechnologyID}, true));
                columnTechnologyID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
