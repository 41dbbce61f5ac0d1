namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TFF_AssistMain : global::System.Data.DataSet {
        
        private TFF_AssistMainDataTable tableTFF_AssistMain;
        
        public DS_TFF_AssistMain() {
            this.BeginInit();
            this.DataSetName = "DS_TFF_AssistMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TFF_AssistMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTFF_AssistMain = new TFF_AssistMainDataTable();
            base.Tables.Add(this.tableTFF_AssistMain);
            this.EndInit();
        }
        
        public TFF_AssistMainDataTable TFF_AssistMain {
            get {
                return this.tableTFF_AssistMain;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TFF_AssistMainDataTable : global::System.Data.DataTable {
            
            public TFF_AssistMainDataTable() {
                this.TableName = "TFF_AssistMain";
                this.BeginInit();
                global::System.Data.DataColumn columnAssistMainID = base.Columns.Add("AssistMainID", typeof(string));
                base.Columns.Add("AssistMainCode", typeof(string));
                base.Columns.Add("OrderMainID", typeof(string));
                base.Columns.Add("OrderMainCode", typeof(string));
                base.Columns.Add("AssistMainType", typeof(string));
                base.Columns.Add("AssistMainKpDate", typeof(global::System.DateTime));
                base.Columns.Add("AssistMainGys", typeof(string));
                base.Columns.Add("AssistMainYwy", typeof(string));
                base.Columns.Add("AssistMainFplx", typeof(string));
                base.Columns.Add("AssistMainCk", typeof(string));
                base.Columns.Add("AssistMainLlgx", typeof(string));
                base.Columns.Add("AssistMainBpll", typeof(string));
                base.Columns.Add("AssistMainTkfs", typeof(string));
                base.Columns.Add("AssistMainRemark", typeof(string));
                base.Columns.Add("CreateDate", typeof(global::System.DateTime));
                base.Columns.Add("CreateUserCode", typeof(string));
                base.Columns.Add("CreateUserName", typeof(string));
                base.Columns.Add("AssistMainRemark1", typeof(string));
                base.Columns.Add("AssistMainRemark2", typeof(string));
                base.Columns.Add("AssistMainRemark3", typeof(string));
                base.Columns.Add("AssistMainRemark4", typeof(string));
                base.Columns.Add("AssistMainRemark5", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnAssistMainID}, true));
                columnAssistMainID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
