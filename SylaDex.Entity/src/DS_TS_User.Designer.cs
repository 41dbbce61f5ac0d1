namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TS_User : global::System.Data.DataSet {
        
        private TS_UserDataTable tableTS_User;
        
        public DS_TS_User() {
            this.BeginInit();
            this.DataSetName = "DS_TS_User";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TS_User.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTS_User = new TS_UserDataTable();
            base.Tables.Add(this.tableTS_User);
            this.EndInit();
        }
        
        public TS_UserDataTable TS_User {
            get {
                return this.tableTS_User;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TS_UserDataTable : global::System.Data.DataTable {
            
            public TS_UserDataTable() {
                this.TableName = "TS_User";
                this.BeginInit();
                global::System.Data.DataColumn columnUserID = base.Columns.Add("UserID", typeof(string));
                base.Columns.Add("UserCode", typeof(string));
                base.Columns.Add("DeptID", typeof(string));
                base.Columns.Add("UserName", typeof(string));
                base.Columns.Add("UserPosition", typeof(string));
                base.Columns.Add("UserGender", typeof(string));
                base.Columns.Add("UserTel", typeof(string));
                base.Columns.Add("UserMobileTel", typeof(string));
                base.Columns.Add("UserFax", typeof(string));
                base.Columns.Add("UserMail", typeof(string));
                base.Columns.Add("UserQQ", typeof(string));
                base.Columns.Add("UserAddress", typeof(string));
                base.Columns.Add("UserIsSysUser", typeof(bool));
                base.Columns.Add("UserLogName", typeof(string));
                base.Columns.Add("UserLogPassword", typeof(string));
                base.Columns.Add("ApplicationName", typeof(string));
                base.Columns.Add("UserIDAdd", typeof(string));
                base.Columns.Add("UserAddDateAdd", typeof(global::System.DateTime));
                base.Columns.Add("UserRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnUserID}, true));
                columnUserID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
