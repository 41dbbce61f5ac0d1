namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TFF_AssistChild : global::System.Data.DataSet {
        
        private TFF_AssistChildDataTable tableTFF_AssistChild;
        
        public DS_TFF_AssistChild() {
            this.BeginInit();
            this.DataSetName = "DS_TFF_AssistChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TFF_AssistChild.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTFF_AssistChild = new TFF_AssistChildDataTable();
            base.Tables.Add(this.tableTFF_AssistChild);
            this.EndInit();
        }
        
        public TFF_AssistChildDataTable TFF_AssistChild {
            get {
                return this.tableTFF_AssistChild;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TFF_AssistChildDataTable : global::System.Data.DataTable {
            
            public TFF_AssistChildDataTable() {
                this.TableName = "TFF_AssistChild";
                this.BeginInit();
                global::System.Data.DataColumn columnAssistChildID = base.Columns.Add("AssistChildID", typeof(string));
                base.Columns.Add("AssistMainID", typeof(string));
                base.Columns.Add("AssistID", typeof(string));
                base.Columns.Add("AssistChildName", typeof(string));
                base.Columns.Add("AssistChildGg", typeof(string));
                base.Columns.Add("AssistChildDw", typeof(string));
                base.Columns.Add("AssistChildType", typeof(string));
                base.Columns.Add("AssistChildLevel", typeof(string));
                base.Columns.Add("AssistChildNumber", typeof(decimal));
                base.Columns.Add("AssistChildPrice", typeof(decimal));
                base.Columns.Add("AssistChildJe", typeof(decimal));
                base.Columns.Add("AssistChildrRemark", typeof(string));
                base.Columns.Add("AssistMainRemark1", typeof(string));
                base.Columns.Add("AssistMainRemark2", typeof(string));
                base.Columns.Add("AssistMainRemark3", typeof(string));
                base.Columns.Add("AssistMainRemark4", typeof(string));
                base.Columns.Add("AssistMainRemark5", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnAssistChildID}, true));
                columnAssistChildID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
