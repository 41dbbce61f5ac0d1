namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Assist : global::System.Data.DataSet {
        
        private TF_AssistDataTable tableTF_Assist;
        
        public DS_TF_Assist() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Assist";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Assist.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Assist = new TF_AssistDataTable();
            base.Tables.Add(this.tableTF_Assist);
            this.EndInit();
        }
        
        public TF_AssistDataTable TF_Assist {
            get {
                return this.tableTF_Assist;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_AssistDataTable : global::System.Data.DataTable {
            
            public TF_AssistDataTable() {
                this.TableName = "TF_Assist";
                this.BeginInit();
                global::System.Data.DataColumn columnAssistID = base.Columns.Add("AssistID", typeof(string));
                base.Columns.Add("AssistCode", typeof(string));
                base.Columns.Add("AssistName", typeof(string));
                base.Columns.Add("AssistType", typeof(string));
                base.Columns.Add("AssistNorms", typeof(string));
                base.Columns.Add("AssistGrade", typeof(string));
                base.Columns.Add("AssistUnit", typeof(string));
                base.Columns.Add("AssistAveragePrice", typeof(decimal));
                base.Columns.Add("AssistInPrice", typeof(decimal));
                base.Columns.Add("AssistOutPrice", typeof(decimal));
                base.Columns.Add("AssistMaxStock", typeof(int));
                base.Columns.Add("AssistMinStock", typeof(int));
                base.Columns.Add("AssistAddUser", typeof(string));
                base.Columns.Add("AssistAddDate", typeof(global::System.DateTime));
                base.Columns.Add("AssistRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnAssistID}, true));
                columnAssistID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
