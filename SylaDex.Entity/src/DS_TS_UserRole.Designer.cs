namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TS_UserRole : global::System.Data.DataSet {
        
        private TS_UserRoleDataTable tableTS_UserRole;
        
        public DS_TS_UserRole() {
            this.BeginInit();
            this.DataSetName = "DS_TS_UserRole";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TS_UserRole.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTS_UserRole = new TS_UserRoleDataTable();
            base.Tables.Add(this.tableTS_UserRole);
            this.EndInit();
        }
        
        public TS_UserRoleDataTable TS_UserRole {
            get {
                return this.tableTS_UserRole;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TS_UserRoleDataTable : global::System.Data.DataTable {
            
            public TS_UserRoleDataTable() {
                this.TableName = "TS_UserRole";
                this.BeginInit();
                global::System.Data.DataColumn columnUserRoleID = base.Columns.Add("UserRoleID", typeof(string));
                base.Columns.Add("UserID", typeof(string));
                base.Columns.Add("RoleID", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnUserRoleID}, true));
                columnUserRoleID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
