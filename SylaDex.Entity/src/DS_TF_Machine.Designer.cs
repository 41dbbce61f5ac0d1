namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Machine : global::System.Data.DataSet {
        
        private TF_MachineDataTable tableTF_Machine;
        
        public DS_TF_Machine() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Machine";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Machine.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Machine = new TF_MachineDataTable();
            base.Tables.Add(this.tableTF_Machine);
            this.EndInit();
        }
        
        public TF_MachineDataTable TF_Machine {
            get {
                return this.tableTF_Machine;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_MachineDataTable : global::System.Data.DataTable {
            
            public TF_MachineDataTable() {
                this.TableName = "TF_Machine";
                this.BeginInit();
                global::System.Data.DataColumn columnMachineID = base.Columns.Add("MachineID", typeof(string));
                base.Columns.Add("MachineCode", typeof(string));
                base.Columns.Add("MachineName", typeof(string));
                base.Columns.Add("MachineNumber", typeof(string));
                base.Columns.Add("MachineTecID", typeof(string));
                base.Columns.Add("MachineStateS", typeof(string));
                base.Columns.Add("MachineProperty", typeof(string));
                base.Columns.Add("MachineState", typeof(bool));
                base.Columns.Add("MachineAddUser", typeof(string));
                base.Columns.Add("MachineAddDate", typeof(global::System.DateTime));
                base.Columns.Add("MachineRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnMachineID}, true));
                columnMachineID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
