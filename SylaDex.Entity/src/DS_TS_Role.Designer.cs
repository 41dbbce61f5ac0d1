namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TS_Role : global::System.Data.DataSet {
        
        private TS_RoleDataTable tableTS_Role;
        
        public DS_TS_Role() {
            this.BeginInit();
            this.DataSetName = "DS_TS_Role";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TS_Role.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTS_Role = new TS_RoleDataTable();
            base.Tables.Add(this.tableTS_Role);
            this.EndInit();
        }
        
        public TS_RoleDataTable TS_Role {
            get {
                return this.tableTS_Role;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TS_RoleDataTable : global::System.Data.DataTable {
            
            public TS_RoleDataTable() {
                this.TableName = "TS_Role";
                this.BeginInit();
                global::System.Data.DataColumn columnRoleID = base.Columns.Add("RoleID", typeof(string));
                base.Columns.Add("RoleApplicationName", typeof(string));
                base.Columns.Add("RoleParentID", typeof(string));
                base.Columns.Add("RoleIsRoot", typeof(bool));
                base.Columns.Add("RoleIsShow", typeof(bool));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnRoleID}, true));
                columnRoleID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
