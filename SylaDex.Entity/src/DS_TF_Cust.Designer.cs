namespace SylaDex.Entity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DS_TF_Cust : global::System.Data.DataSet {
        
        private TF_CustomerDataTable tableTF_Customer;
        
        public DS_TF_Cust() {
            this.BeginInit();
            this.DataSetName = "DS_TF_Cust";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_TF_Cust.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTF_Customer = new TF_CustomerDataTable();
            base.Tables.Add(this.tableTF_Customer);
            this.EndInit();
        }
        
        public TF_CustomerDataTable TF_Customer {
            get {
                return this.tableTF_Customer;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public class TF_CustomerDataTable : global::System.Data.DataTable {
            
            public TF_CustomerDataTable() {
                this.TableName = "TF_Customer";
                this.BeginInit();
                global::System.Data.DataColumn columnCustID = base.Columns.Add("CustID", typeof(string));
                base.Columns.Add("CustCode", typeof(string));
                base.Columns.Add("CustArea", typeof(string));
                base.Columns.Add("CustName", typeof(string));
                base.Columns.Add("CustPrincipal", typeof(string));
                base.Columns.Add("CustTel", typeof(string));
                base.Columns.Add("CustMobileTel", typeof(string));
                base.Columns.Add("CustFax", typeof(string));
                base.Columns.Add("CustMail", typeof(string));
                base.Columns.Add("CustZip", typeof(string));
                base.Columns.Add("CustManager", typeof(string));
                base.Columns.Add("CustFaRen", typeof(string));
                base.Columns.Add("CustAccounts", typeof(string));
                base.Columns.Add("CustTax", typeof(string));
                base.Columns.Add("CustWebSite", typeof(string));
                base.Columns.Add("CustCredit", typeof(decimal));
                base.Columns.Add("CustAddress", typeof(string));
                base.Columns.Add("CustAddUser", typeof(string));
                base.Columns.Add("CustAddDate", typeof(global::System.DateTime));
                base.Columns.Add("CustRemark", typeof(string));
                base.Columns.Add("CustType", typeof(string));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnCustID}, true));
                columnCustID.AllowDBNull = false;
                this.EndInit();
            }
        }
    }
}
