namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Foundation : global::System.Data.DataSet {
        
        private TF_FoundationDataTable tableTF_Foundation;
        
        public DS_TF_Foundation() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Foundation";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Foundation.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Foundation = new TF_FoundationDataTable();
            base.Tables.Add(this.tableTF_Foundation);
            this.EndInit();
        }
        
        public TF_FoundationDataTable TF_Foundation {
            get {
                return this.tableTF_Foundation;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_FoundationDataTable : global::System.Data.DataTable {
            
            public TF_FoundationDataTable() {
                this.TableName = "TF_Foundation";
                this.BeginInit();
                global::System.Data.DataColumn columnFounID = base.Columns.Add("FounID", typeof(string));
                base.Columns.Add("FounCode", typeof(string));
                base.Columns.Add("FounName", typeof(string));
                base.Columns.Add("FounLong", typeof(decimal));
                base.Columns.Add("FounWide", typeof(decimal));
                base.Columns.Add("FounHigh", typeof(decimal));
                base.Columns.Add("FounTypeID", typeof(string));
                base.Columns.Add("FounGrade", typeof(string));
                base.Columns.Add("FounUnit", typeof(string));
                base.Columns.Add("FounAveragePrice", typeof(decimal));
                base.Columns.Add("FounInPrice", typeof(decimal));
                base.Columns.Add("FounOutPrice", typeof(decimal));
                base.Columns.Add("FounMaxStock", typeof(int));
                base.Columns.Add("FounMinStock", typeof(int));
                base.Columns.Add("FounAddUser", typeof(string));
                base.Columns.Add("FounAddDate", typeof(global::System.DateTime));
                base.Columns.Add("FounRemark", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnFounID}, true));
                columnFounID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
