/*
 * Creates or edits one material issue slip, made of a header and a grid of item rows, and writes
 * it to the database through SysDataService. The constructor only stores the slip ID; the Load
 * event creates the service and runs Init, which fills both combo boxes and either prepares ten
 * blank rows under a newly generated ID or loads the stored header, rows and per-row stock. While
 * the slip is being edited, the item button cell opens a warehouse-filtered picker that fills a
 * row, and a change to quantity or price recomputes the amount. Deleting a stored row queues its
 * ID in DeleteChildId. Only one of Save (new slip) and Modify (existing slip) is visible; each
 * checks the header, requires a positive quantity and price within stock, writes the header before
 * the rows, offers to print the stored slip and closes the form.
 */
namespace SylaDex
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Zendatro.Tools;
    using grproLib;
    using SylaDex.Class;
    using SylaDex.Entity;
    using SylaDex.Properties;
    using SylaDex.SysDataService;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmAssistLingYongEdit : Form
    {
        /// <summary>
        /// A null or empty value means a new slip until Init replaces it with an ID from GetID.
        /// After that, Save, Modify and ReportFetch all key the header and the rows by this value.
        /// </summary>
        private string AssistMainID = null;
        /// <summary>
        /// Connects the grid to the TFF_AssistChild table of DS_TFF_AssistChild, so rows added to
        /// or removed from that table appear in the grid directly.
        /// </summary>
        private BindingSource BindingSource;
        private Button btnAdd;
        private Button btnAssistMainGys;
        private Button btnAssistMainYwy;
        private Button btnDelete;
        private Button btnOrderMainCode;
        private IContainer components = null;
        /// <summary>
        /// Stays null until the first row with an ID is deleted, then holds a comma-separated list
        /// of quoted IDs. Only Modify reads it, so closing the form any other way drops the list
        /// without touching the database.
        /// </summary>
        private string DeleteChildId = null;
        private DateTime DateNow = DateTime.Now;
        private GroupBox GroupBoxInfo;
        private GroupBox GroupBoxMx;
        private GridControl GridControl;
        private GridView GridView;
        private Label label1;
        private Label label2;
        private Label lblAssistMainCk;
        private Label lblAssistMainCode;
        private Label lblAssistMainKpDate;
        private Label lblAssistMainLlgx;
        private Label lblAssistMainYwy;
        private Label lblMust1;
        private Label lblMust2;
        private Label lblMust3;
        private Label lblMust4;
        private Label lblOrderMainCode;
        /// <summary>
        /// Print hands this object to ReportPrint.Preview. The field references below stay null
        /// until ReportInitialize looks them up by name.
        /// </summary>
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// ReportFetch writes these for each detail record, so it and ReportInitialize must cover
        /// the same set of fields.
        /// </summary>
        private grproLib.IGRField Field主表备注;
        private grproLib.IGRField Field仓库;
        private grproLib.IGRField Field供应商或客户名称;
        private grproLib.IGRField Field公司名称;
        private grproLib.IGRField Field发票类型;
        private grproLib.IGRField Field单位;
        private grproLib.IGRField Field单价;
        private grproLib.IGRField Field单据号;
        private grproLib.IGRField Field子表备注;
        private grproLib.IGRField Field开票日期;
        private grproLib.IGRField Field数量;
        private grproLib.IGRField Field类型;
        private grproLib.IGRField Field规格;
        private grproLib.IGRField Field是否补片领料;
        private grproLib.IGRField Field等级;
        private grproLib.IGRField Field订单编号;
        private grproLib.IGRField Field辅料名称;
        private grproLib.IGRField Field辅料类型;
        private grproLib.IGRField Field退款方式;
        private grproLib.IGRField Field金额;
        private grproLib.IGRField Field领料工序;
        private grproLib.IGRField Field业务员或领料人或退货人或退料人;
        /// <summary>
        /// Stays null until the Load event creates it. Init, GetKuCunNumber, Save and Modify all
        /// use this instance, while ReportFetch creates its own.
        /// </summary>
        private SylaDex.SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// Holds the detail rows the grid edits. Besides its typed columns, it gets a decimal
        /// column named colAssistChildKuCun from Init, which carries each row's stock for the save
        /// checks.
        /// </summary>
        private SylaDex.Entity.DS_TFF_AssistChild DS_TFF_AssistChild;
        /// <summary>
        /// Stays empty while the slip is edited. Save adds one new header row to it, and Modify
        /// imports the stored header into it just before saving.
        /// </summary>
        private SylaDex.Entity.DS_TFF_AssistMain DS_TFF_AssistMain;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildDw;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildGg;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildJe;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildrRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark5;
        /// <summary>
        /// Bound to the colAssistChildKuCun table column that Init adds at run time, so the grid
        /// shows each row's stock and sums it in the footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildKuCun;

        private RepositoryItemButtonEdit RepositoryItemButtonEdit;
        private TextBox txtAssistMainGys;
        private TextBox txtAssistMainRemark;
        private TextBox txtAssistMainYwy;
        private TextBox txtOrderMianCode;
        private ToolStrip ToolStrip;
        private ToolStripButton ToolStripButtonExit;
        private ToolStripButton ToolStripButtonModify;
        private ToolStripButton ToolStripButtonSave;
        private ToolStripSeparator ToolStripSeparator1;
        private Label lblAssistMainGys;
        private DateTimePicker dtpAssistMainKpDate;
        private ComboBox cmbAssistMainCk;
        private ComboBox cmbAssistMainLlgx;
        private TextBox txtAssistMainCode;

        /// <summary>
        /// A null or empty id opens a new slip; any other value loads that slip for editing.
        /// </summary>
        public FrmAssistLingYongEdit(string id)
        {
            try
            {
                this.InitializeComponent();
                // The ID is only stored here. Nothing is queried until the Load event passes it to
                // Init.
                this.AssistMainID = id;
            }
            catch (Exception exception)
            {
                // The exception is caught here, so a failure in InitializeComponent still returns
                // a form object to the caller after the message.
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource created in InitializeComponent, so that source is
            // disposed with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Random random = new Random();
                DataRow row = this.DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                // This is a placeholder ID, like the ones Init creates. The zero values let the
                // amount calculation and the save checks parse numbers.
                row["AssistChildID"] = random.Next();
                row["AssistChildNumber"] = 0;
                row["AssistChildPrice"] = 0;
                row["AssistChildJe"] = 0;
                // Adding the row to the typed table makes it appear in the grid through
                // BindingSource. Its stock cell stays empty until an item is picked through the
                // name column's button.
                this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(row);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnAssistMainGys_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCustomerFind find = new FrmCustomerFind();
                find.strFrmFlag = "Supplier";
                // ShowDialog blocks until the picker closes, so the values read next are the
                // picker's final ones.
                find.ShowDialog();
                // Unlike the order lookup, this assigns whatever the dialog returns. Tag holds the
                // code and Text the name.
                this.txtAssistMainGys.Tag = find.strCustCode;
                // Only the Text is later saved, as AssistMainGys; nothing else in this form reads
                // the Tag. The box stays editable, so a typed name also satisfies the
                // required-field check.
                this.txtAssistMainGys.Text = find.strCustName;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnAssistMainYwy_Click(object sender, EventArgs e)
        {
            try
            {
                FrmUserFind find = new FrmUserFind();
                // The name and code are assigned without checking whether anything was chosen.
                find.ShowDialog();
                this.txtAssistMainYwy.Text = find.strUserName;
                // As with the customer box, only the Text is saved, as AssistMainYwy, and typed
                // text passes the required check as well.
                this.txtAssistMainYwy.Tag = find.strUserCode;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] selectedRows;
            DataRow[] rowArray;
            try
            {
                // The count comes from the table, so the no-data message appears only after every
                // row, blank rows included, has been removed.
                if (this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count > 0)
                {
                    // Commit any cell still being edited so the value read below is current.
                    this.GridView.CloseEditor();
                    this.GridView.UpdateCurrentRow();
                    // Any answer other than No proceeds.
                    if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                    {
                        // An empty ID means the row was never given one, so it is only removed
                        // from the grid. Otherwise it is removed from the table and queued for a
                        // database delete.
                        string str = this.GridView.GetRowCellValue(this.GridView.FocusedRowHandle, this.colAssistChildID).ToString();
                        // Rows created by Init or btnAdd always carry a random ID, so they take
                        // the other branch and their IDs are queued along with stored ones.
                        if (string.IsNullOrEmpty(str))
                        {
                            this.GridView.DeleteRow(this.GridView.FocusedRowHandle);
                        }
                        else
                        {
                            // The selection only gates this step; the focused row is the one
                            // removed.
                            selectedRows = this.GridView.GetSelectedRows();
                            if ((selectedRows != null) && (selectedRows[0] >= 0))
                            {
                                // The ID is quoted, with single quotes doubled, so the Select
                                // filter stays well formed. Only the first match is removed.
                                rowArray = this.DS_TFF_AssistChild.TFF_AssistChild.Select("AssistChildID='" + str.Replace("'", "''") + "'");
                                if (rowArray.Length > 0)
                                {
                                    // Rows.Remove detaches the row instead of marking it Deleted,
                                    // so SaveDataSet has no row from which to send a delete. The
                                    // queued ID list is then the only path by which the stored row
                                    // leaves the database.
                                    this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Remove(rowArray[0]);
                                    if (string.IsNullOrEmpty(this.DeleteChildId))
                                    {
                                        // This builds a comma-separated list of quoted IDs for the
                                        // IN clause used when modifying. The first entry has no
                                        // leading comma, so two deletes give 'A','B'.
                                        this.DeleteChildId = this.DeleteChildId + "'" + str.Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        this.DeleteChildId = this.DeleteChildId + ",'" + str.Replace("'", "''") + "'";
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the grid reports no selected data row, even though
                                // the table has rows.
                                throw new Exception("请选择您要删除的行！");
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("没有数据进行删除！");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnOrderMainCode_Click(object sender, EventArgs e)
        {
            try
            {
                FrmOrderFind find = new FrmOrderFind();
                find.ShowDialog();
                // The order fields are only replaced when a code comes back, so cancelling keeps
                // the previous order.
                if (!string.IsNullOrEmpty(find.strOrderCoder))
                {
                    // The code box is read-only, so only this dialog and Init set the order. None
                    // of the save checks requires an order.
                    this.txtOrderMianCode.Text = find.strOrderCoder;
                    // The Tag carries the order ID, which Save and Modify store in OrderMainId
                    // next to the code.
                    this.txtOrderMianCode.Tag = find.strOrderID;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns the current stock of one item in one warehouse, or 0 when there is no data or
        /// the query fails.
        /// </summary>
        private decimal GetKuCunNumber(string code, string house)
        {
            try
            {
                // code is the item ID matched against assistid in the child table. house is the
                // warehouse name, compared as text with assistmainck.
                string id = code;
                string strHouse = house;
                decimal inDecimal = 0M;
                string strSQL = "";
                // Stock is a signed sum over the slips in this warehouse: main types '1', '4' and
                // '6' (surplus) add their quantity and every other type subtracts it, as
                // FrmAssistKuCun counts. For example, receipts of 100 (type 1) and 20 (type 4) and
                // an issue of 30 (type 2) give 100 + 20 - 30 = 90.
                strSQL = strSQL + " select sum(case when t.type = '1' or t.type = '4' or t.type = '6' then 1 else -1 end * t.number) as number from";
                // The inner query totals this item's quantity for each slip. The join then
                // attaches each slip's type and warehouse, and the CASE turns a NULL per-slip
                // total into 0.
                strSQL = strSQL + " (select t.assistmaintype as type,case when m.number is null then 0 else m.number end as number from tff_assistmain t right outer join";
                strSQL = strSQL + " (select t.assistmainid,sum(t.assistchildnumber) as number from tff_assistchild t";
                strSQL = strSQL + " where t.assistid = '" + (id ?? "").Replace("'", "''") + "'";
                strSQL = strSQL + " group by t.assistmainid) m on t.assistmainid = m.assistmainid";
                // The right outer join keeps per-slip totals that have no main row, but their
                // warehouse is then NULL, so this WHERE drops them. Only slips whose warehouse
                // name matches exactly are counted.
                strSQL = strSQL + " where t.assistmainck = '" + (strHouse ?? "").Replace("'", "''") + "') t";
                DataSet dataSet = null;
                // An aggregate without GROUP BY returns one row even when nothing matches, so
                // Rows[0] is always present and only its value can be NULL.
                dataSet = this.SystemDataService.GetDataSet(strSQL, "table");
                // With no matching slips, SUM returns NULL, which becomes an empty string.
                // TryParse then fails and the stock is 0, so any positive quantity fails the stock
                // check on save.
                decimal.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out inDecimal);
                return inDecimal;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning 0 on failure makes the save checks reject every row that has a
                // quantity.
                return 0M;
            }
        }

        private void FrmAssistLingYongEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The service is assigned before Init because Init and GetKuCunNumber both read
                // this field.
                this.SystemDataService = new SylaDex.SysDataService.SysDataService();
                using (this.SystemDataService)
                {
                    // Init receives the ID that the constructor stored. For a new slip, it
                    // overwrites AssistMainID with the generated ID.
                    this.Init(this.AssistMainID);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The amount column is read-only in the grid, so only edits to these two fields
                // change the amount.
                if ((e.Column.FieldName == "AssistChildNumber") || (e.Column.FieldName == "AssistChildPrice"))
                {
                    decimal decNumber = 0M;
                    decimal decPrice = 0M;
                    // Both values are read from the focused row, which is the row a user is
                    // editing when the cell changes.
                    decimal.TryParse(this.GridView.GetFocusedRowCellValue("AssistChildNumber").ToString(), out decNumber);
                    decimal.TryParse(this.GridView.GetFocusedRowCellValue("AssistChildPrice").ToString(), out decPrice);
                    // Amount = quantity × price, with unparseable values taken as 0. For example,
                    // 12.5 × 4 = 50. Setting the amount fires this handler again, but its field
                    // name matches neither test, so it does not loop.
                    this.GridView.SetFocusedRowCellValue(this.colAssistChildJe, decNumber * decPrice);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Row handles below zero belong to non-data rows and keep their default text. Data
                // rows show a 1-based number, so handle 0 shows "1".
                if ((e.Info.IsRowIndicator && (e.RowHandle >= 0)) && (e.RowHandle >= 0))
                {
                    // InitializeComponent sets the indicator column to 35 pixels wide. Sorting and
                    // filtering are switched off, so this number matches the row's position in the
                    // table, which is the same j + 1 that the save messages report.
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fills both combos, then either prepares a new slip or loads an existing one along with
        /// per-row stock.
        /// </summary>
        private void Init(string id)
        {
            try
            {
                string assistMainID = id;
                // These rows fill cmbAssistMainLlgx. Only the displayed text of either combo is
                // ever saved, and nothing in this form reads the ID bound as ValueMember.
                DataSet dataSet = this.SystemDataService.GetDataSet("select TechnologyID,TechnologyName from TF_Technology order by TechnologyID", "TF_Tech");
                // A blank entry with ID "0" lets the combo show an empty choice. An empty
                // warehouse text is what the required-field checks test for.
                dataSet.Tables[0].Rows.Add(new object[] { "0", "" });
                // Binding a DataTable uses its DefaultView, so this sort orders the drop-down
                // list.
                dataSet.Tables[0].DefaultView.Sort = "TechnologyID asc";
                this.cmbAssistMainLlgx.DataSource = dataSet.Tables[0];
                this.cmbAssistMainLlgx.DisplayMember = "TechnologyName";
                this.cmbAssistMainLlgx.ValueMember = "TechnologyID";
                // The warehouse names are the dictionary rows whose parent is the entry that the
                // inner SELECT picks out. The = comparison needs that subquery to yield a single
                // row.
                DataSet dsCk = this.SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
                // cmbAssistMainCk is a DropDownList, so its Text can only be one of these names or
                // the blank entry added here.
                dsCk.Tables[0].Rows.Add(new object[] { "0", "" });
                dsCk.Tables[0].DefaultView.Sort = "DictID asc";
                this.cmbAssistMainCk.DataSource = dsCk.Tables[0];
                this.cmbAssistMainCk.DisplayMember = "DictName";
                this.cmbAssistMainCk.ValueMember = "DictID";
                Random random = new Random();
                if (string.IsNullOrEmpty(assistMainID))
                {
                    // The column name must match colAssistChildKuCun.FieldName and the name read
                    // by the save checks. Adding it twice throws, so Init must run only once per
                    // form.
                    DataColumn column = new DataColumn();
                    column.ColumnName = "colAssistChildKuCun";
                    column.Caption = "colAssistChildKuCun";
                    column.DataType = Type.GetType("System.Decimal");
                    this.DS_TFF_AssistChild.TFF_AssistChild.Columns.Add(column);
                    DataRow row = null;
                    // A new slip starts with ten blank rows. Rows left without an item name are
                    // skipped by validation and dropped at save.
                    for (int i = 0; i < 10; i++)
                    {
                        row = this.DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                        // Random IDs only tell rows apart inside the form. Save replaces them with
                        // IDs from GetID.
                        row["AssistChildID"] = random.Next();
                        row["AssistChildNumber"] = 0;
                        row["AssistChildPrice"] = 0;
                        row["AssistChildJe"] = 0;
                        this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(row);
                    }
                    // The generated ID doubles as the slip code shown in the read-only code box.
                    this.AssistMainID = this.SystemDataService.GetID("AssistMainID", "TFF_AssistMain", "FL");
                    this.txtAssistMainCode.Text = this.AssistMainID;
                    // A new slip can only be saved and an existing one only modified. Init hides
                    // the other toolbar button.
                    this.ToolStripButtonModify.Visible = false;
                }
                else
                {
                    // The rows are imported before the stock column is added below, so every
                    // loaded row starts with an empty stock cell until the loop fills it.
                    string strSQL = "select * from TFF_AssistChild where AssistMainID='" + assistMainID.Replace("'", "''") + "'";
                    DataSet set3 = this.SystemDataService.GetDataSet(strSQL, "TFF_AssistChild");
                    DataManager.ImpDataSet(set3.Tables[0], this.DS_TFF_AssistChild.TFF_AssistChild);
                    strSQL = "select * from TFF_AssistMain where AssistMainID='" + assistMainID.Replace("'", "''") + "'";
                    set3 = this.SystemDataService.GetDataSet(strSQL, "TFF_AssistMain");
                    // Rows[0] requires the header to exist. If it does not, the catch reports the
                    // error and the header fields below stay unset.
                    this.txtOrderMianCode.Text = set3.Tables[0].Rows[0]["OrderMainCode"].ToString();
                    this.txtOrderMianCode.Tag = set3.Tables[0].Rows[0]["OrderMainId"].ToString();
                    // A null date in the database makes this cast throw, and the message box
                    // reports it.
                    this.dtpAssistMainKpDate.Value = (DateTime)set3.Tables[0].Rows[0]["AssistMainKpDate"];
                    this.txtAssistMainYwy.Text = set3.Tables[0].Rows[0]["AssistMainYwy"].ToString();
                    this.txtAssistMainGys.Text = set3.Tables[0].Rows[0]["AssistMainGys"].ToString();
                    // cmbAssistMainLlgx keeps the default editable style, so a stored name shows
                    // even if it is not in the list. cmbAssistMainCk is a DropDownList, so setting
                    // its Text selects the entry with that name.
                    this.cmbAssistMainLlgx.Text = set3.Tables[0].Rows[0]["AssistMainLlgx"].ToString();
                    this.cmbAssistMainCk.Text = set3.Tables[0].Rows[0]["AssistMainCk"].ToString();
                    this.txtAssistMainRemark.Text = set3.Tables[0].Rows[0]["AssistMainRemark"].ToString();
                    DataColumn column = new DataColumn();
                    column.ColumnName = "colAssistChildKuCun";
                    column.Caption = "colAssistChildKuCun";
                    column.DataType = Type.GetType("System.Decimal");
                    this.DS_TFF_AssistChild.TFF_AssistChild.Columns.Add(column);
                    // For example, suppose a warehouse received 150 of an item and this saved slip
                    // issued 30 of it. The query returns 120, and the row shows 120 + 30 = 150, so
                    // the checks let this row keep up to 150.
                    for (int j = 0; j < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                    {
                        // This must run after the warehouse combo is filled, because the stock is
                        // looked up by the combo's current text. For a saved slip, the total
                        // already counts this slip's own quantities as a deduction, so this row's
                        // saved quantity is added back.
                        decimal ownNumber = 0M;
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildNumber"].ToString(), out ownNumber);
                        this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["colAssistChildKuCun"] = this.GetKuCunNumber(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistId"].ToString(), this.cmbAssistMainCk.Text) + ownNumber;
                    }
                    this.AssistMainID = assistMainID;
                    // The slip ID also serves as the code shown in the box, matching what Save
                    // wrote into AssistMainCode.
                    this.txtAssistMainCode.Text = this.AssistMainID;
                    this.ToolStripButtonSave.Visible = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds and lays out the controls, binds the grid to the child table through
        /// BindingSource, and wires every event handler this form uses. The name column uses a
        /// button editor with its text box hidden, so an item can only be set through the picker.
        /// colAssistChildGg, colAssistChildDw, colAssistChildType, colAssistChildLevel, the amount
        /// and the stock columns are read-only, which leaves quantity, price and remark as the
        /// typed cells. The footer sums quantity, amount and stock.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAssistMainGys = new System.Windows.Forms.Button();
            this.txtAssistMainGys = new System.Windows.Forms.TextBox();
            this.lblAssistMainGys = new System.Windows.Forms.Label();
            this.lblMust4 = new System.Windows.Forms.Label();
            this.lblMust3 = new System.Windows.Forms.Label();
            this.lblMust2 = new System.Windows.Forms.Label();
            this.lblMust1 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnOrderMainCode = new System.Windows.Forms.Button();
            this.txtAssistMainYwy = new System.Windows.Forms.TextBox();
            this.cmbAssistMainCk = new System.Windows.Forms.ComboBox();
            this.lblAssistMainCk = new System.Windows.Forms.Label();
            this.lblAssistMainYwy = new System.Windows.Forms.Label();
            this.btnAssistMainYwy = new System.Windows.Forms.Button();
            this.dtpAssistMainKpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAssistMainLlgx = new System.Windows.Forms.ComboBox();
            this.txtOrderMianCode = new System.Windows.Forms.TextBox();
            this.txtAssistMainRemark = new System.Windows.Forms.TextBox();
            this.txtAssistMainCode = new System.Windows.Forms.TextBox();
            this.lblOrderMainCode = new System.Windows.Forms.Label();
            this.lblAssistMainKpDate = new System.Windows.Forms.Label();
            this.lblAssistMainLlgx = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAssistMainCode = new System.Windows.Forms.Label();
            this.GroupBoxMx = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TFF_AssistChild = new SylaDex.Entity.DS_TFF_AssistChild();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAssistChildGg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildDw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildJe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildrRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildKuCun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_TFF_AssistMain = new SylaDex.Entity.DS_TFF_AssistMain();
            this.ToolStrip.SuspendLayout();
            this.GroupBoxInfo.SuspendLayout();
            this.GroupBoxMx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonModify,
            this.ToolStripButtonSave,
            this.ToolStripSeparator1,
            this.ToolStripButtonExit});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(922, 25);
            this.ToolStrip.TabIndex = 0;
            // 
            // ToolStripButtonModify
            // 
            this.ToolStripButtonModify.Image = global::SylaDex.Properties.Resources.修改1;
            this.ToolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonModify.Name = "ToolStripButtonModify";
            this.ToolStripButtonModify.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonModify.Text = "修改";
            this.ToolStripButtonModify.Click += new System.EventHandler(this.ToolStripButtonModify_Click);
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonSave.Text = "保存";
            this.ToolStripButtonSave.Click += new System.EventHandler(this.ToolStripButtonSave_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonExit
            // 
            this.ToolStripButtonExit.Image = global::SylaDex.Properties.Resources.返回;
            this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExit.Name = "ToolStripButtonExit";
            this.ToolStripButtonExit.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonExit.Text = "退出";
            this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // GroupBoxInfo
            // 
            this.GroupBoxInfo.Controls.Add(this.label1);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.lblMust4);
            this.GroupBoxInfo.Controls.Add(this.lblMust3);
            this.GroupBoxInfo.Controls.Add(this.lblMust2);
            this.GroupBoxInfo.Controls.Add(this.lblMust1);
            this.GroupBoxInfo.Controls.Add(this.btnDelete);
            this.GroupBoxInfo.Controls.Add(this.btnAdd);
            this.GroupBoxInfo.Controls.Add(this.btnOrderMainCode);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.dtpAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainLlgx);
            this.GroupBoxInfo.Controls.Add(this.txtOrderMianCode);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblOrderMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainLlgx);
            this.GroupBoxInfo.Controls.Add(this.label2);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCode);
            this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxInfo.Location = new System.Drawing.Point(0, 25);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(922, 150);
            this.GroupBoxInfo.TabIndex = 1;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "辅料信息";
            // 
            // txtAssistMainCode
            // 
            this.txtAssistMainCode.Location = new System.Drawing.Point(202, 17);
            this.txtAssistMainCode.Name = "txtAssistMainCode";
            this.txtAssistMainCode.ReadOnly = true;
            this.txtAssistMainCode.Size = new System.Drawing.Size(169, 21);
            this.txtAssistMainCode.TabIndex = 10;
            // 
            // cmbAssistMainCk
            // 
            this.cmbAssistMainCk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainCk.FormattingEnabled = true;
            this.cmbAssistMainCk.Location = new System.Drawing.Point(688, 51);
            this.cmbAssistMainCk.Name = "cmbAssistMainCk";
            this.cmbAssistMainCk.Size = new System.Drawing.Size(121, 20);
            this.cmbAssistMainCk.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(113, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "*";
            // 
            // btnAssistMainGys
            // 
            this.btnAssistMainGys.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainGys.Location = new System.Drawing.Point(781, 82);
            this.btnAssistMainGys.Name = "btnAssistMainGys";
            this.btnAssistMainGys.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainGys.TabIndex = 41;
            this.btnAssistMainGys.UseVisualStyleBackColor = true;
            this.btnAssistMainGys.Click += new System.EventHandler(this.btnAssistMainGys_Click);
            // 
            // txtAssistMainGys
            // 
            this.txtAssistMainGys.Location = new System.Drawing.Point(202, 83);
            this.txtAssistMainGys.Name = "txtAssistMainGys";
            this.txtAssistMainGys.Size = new System.Drawing.Size(577, 21);
            this.txtAssistMainGys.TabIndex = 40;
            // 
            // lblAssistMainGys
            // 
            this.lblAssistMainGys.AutoSize = true;
            this.lblAssistMainGys.Location = new System.Drawing.Point(125, 87);
            this.lblAssistMainGys.Name = "lblAssistMainGys";
            this.lblAssistMainGys.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainGys.TabIndex = 42;
            this.lblAssistMainGys.Text = "客户名称：";
            // 
            // lblMust4
            // 
            this.lblMust4.AutoSize = true;
            this.lblMust4.ForeColor = System.Drawing.Color.Red;
            this.lblMust4.Location = new System.Drawing.Point(604, 54);
            this.lblMust4.Name = "lblMust4";
            this.lblMust4.Size = new System.Drawing.Size(11, 12);
            this.lblMust4.TabIndex = 39;
            this.lblMust4.Text = "*";
            // 
            // lblMust3
            // 
            this.lblMust3.AutoSize = true;
            this.lblMust3.ForeColor = System.Drawing.Color.Red;
            this.lblMust3.Location = new System.Drawing.Point(118, 54);
            this.lblMust3.Name = "lblMust3";
            this.lblMust3.Size = new System.Drawing.Size(11, 12);
            this.lblMust3.TabIndex = 38;
            this.lblMust3.Text = "*";
            // 
            // lblMust2
            // 
            this.lblMust2.AutoSize = true;
            this.lblMust2.ForeColor = System.Drawing.Color.Red;
            this.lblMust2.Location = new System.Drawing.Point(614, 20);
            this.lblMust2.Name = "lblMust2";
            this.lblMust2.Size = new System.Drawing.Size(11, 12);
            this.lblMust2.TabIndex = 37;
            this.lblMust2.Text = "*";
            // 
            // lblMust1
            // 
            this.lblMust1.AutoSize = true;
            this.lblMust1.ForeColor = System.Drawing.Color.Red;
            this.lblMust1.Location = new System.Drawing.Point(125, 21);
            this.lblMust1.Name = "lblMust1";
            this.lblMust1.Size = new System.Drawing.Size(11, 12);
            this.lblMust1.TabIndex = 36;
            this.lblMust1.Text = "*";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDelete.Location = new System.Drawing.Point(886, 119);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 25);
            this.btnDelete.TabIndex = 28;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(855, 119);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 27;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOrderMainCode
            // 
            this.btnOrderMainCode.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnOrderMainCode.Location = new System.Drawing.Point(373, 50);
            this.btnOrderMainCode.Name = "btnOrderMainCode";
            this.btnOrderMainCode.Size = new System.Drawing.Size(28, 23);
            this.btnOrderMainCode.TabIndex = 26;
            this.btnOrderMainCode.UseVisualStyleBackColor = true;
            this.btnOrderMainCode.Click += new System.EventHandler(this.btnOrderMainCode_Click);
            // 
            // txtAssistMainYwy
            // 
            this.txtAssistMainYwy.Location = new System.Drawing.Point(688, 17);
            this.txtAssistMainYwy.Name = "txtAssistMainYwy";
            this.txtAssistMainYwy.Size = new System.Drawing.Size(91, 21);
            this.txtAssistMainYwy.TabIndex = 25;
            // 
            // lblAssistMainCk
            // 
            this.lblAssistMainCk.AutoSize = true;
            this.lblAssistMainCk.Location = new System.Drawing.Point(614, 55);
            this.lblAssistMainCk.Name = "lblAssistMainCk";
            this.lblAssistMainCk.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainCk.TabIndex = 23;
            this.lblAssistMainCk.Text = "领料仓库：";
            // 
            // lblAssistMainYwy
            // 
            this.lblAssistMainYwy.AutoSize = true;
            this.lblAssistMainYwy.Location = new System.Drawing.Point(626, 21);
            this.lblAssistMainYwy.Name = "lblAssistMainYwy";
            this.lblAssistMainYwy.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainYwy.TabIndex = 21;
            this.lblAssistMainYwy.Text = "领料人：";
            // 
            // btnAssistMainYwy
            // 
            this.btnAssistMainYwy.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainYwy.Location = new System.Drawing.Point(781, 15);
            this.btnAssistMainYwy.Name = "btnAssistMainYwy";
            this.btnAssistMainYwy.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainYwy.TabIndex = 20;
            this.btnAssistMainYwy.UseVisualStyleBackColor = true;
            this.btnAssistMainYwy.Click += new System.EventHandler(this.btnAssistMainYwy_Click);
            // 
            // dtpAssistMainKpDate
            // 
            this.dtpAssistMainKpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAssistMainKpDate.Location = new System.Drawing.Point(472, 17);
            this.dtpAssistMainKpDate.Name = "dtpAssistMainKpDate";
            this.dtpAssistMainKpDate.Size = new System.Drawing.Size(121, 21);
            this.dtpAssistMainKpDate.TabIndex = 17;
            // 
            // cmbAssistMainLlgx
            // 
            this.cmbAssistMainLlgx.FormattingEnabled = true;
            this.cmbAssistMainLlgx.Location = new System.Drawing.Point(472, 51);
            this.cmbAssistMainLlgx.Name = "cmbAssistMainLlgx";
            this.cmbAssistMainLlgx.Size = new System.Drawing.Size(121, 20);
            this.cmbAssistMainLlgx.TabIndex = 16;
            // 
            // txtOrderMianCode
            // 
            this.txtOrderMianCode.BackColor = System.Drawing.Color.White;
            this.txtOrderMianCode.Location = new System.Drawing.Point(202, 51);
            this.txtOrderMianCode.Name = "txtOrderMianCode";
            this.txtOrderMianCode.ReadOnly = true;
            this.txtOrderMianCode.Size = new System.Drawing.Size(169, 21);
            this.txtOrderMianCode.TabIndex = 12;
            // 
            // txtAssistMainRemark
            // 
            this.txtAssistMainRemark.Location = new System.Drawing.Point(202, 114);
            this.txtAssistMainRemark.Name = "txtAssistMainRemark";
            this.txtAssistMainRemark.Size = new System.Drawing.Size(607, 21);
            this.txtAssistMainRemark.TabIndex = 11;
            // 
            // lblOrderMainCode
            // 
            this.lblOrderMainCode.AutoSize = true;
            this.lblOrderMainCode.Location = new System.Drawing.Point(130, 55);
            this.lblOrderMainCode.Name = "lblOrderMainCode";
            this.lblOrderMainCode.Size = new System.Drawing.Size(65, 12);
            this.lblOrderMainCode.TabIndex = 8;
            this.lblOrderMainCode.Text = "订单编号：";
            // 
            // lblAssistMainKpDate
            // 
            this.lblAssistMainKpDate.AutoSize = true;
            this.lblAssistMainKpDate.Location = new System.Drawing.Point(410, 21);
            this.lblAssistMainKpDate.Name = "lblAssistMainKpDate";
            this.lblAssistMainKpDate.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainKpDate.TabIndex = 7;
            this.lblAssistMainKpDate.Text = "开票日期：";
            // 
            // lblAssistMainLlgx
            // 
            this.lblAssistMainLlgx.AutoSize = true;
            this.lblAssistMainLlgx.Location = new System.Drawing.Point(410, 55);
            this.lblAssistMainLlgx.Name = "lblAssistMainLlgx";
            this.lblAssistMainLlgx.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainLlgx.TabIndex = 4;
            this.lblAssistMainLlgx.Text = "领料工序：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备注：";
            // 
            // lblAssistMainCode
            // 
            this.lblAssistMainCode.AutoSize = true;
            this.lblAssistMainCode.Location = new System.Drawing.Point(137, 21);
            this.lblAssistMainCode.Name = "lblAssistMainCode";
            this.lblAssistMainCode.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainCode.TabIndex = 0;
            this.lblAssistMainCode.Text = "单据号：";
            // 
            // GroupBoxMx
            // 
            this.GroupBoxMx.Controls.Add(this.GridControl);
            this.GroupBoxMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxMx.Location = new System.Drawing.Point(0, 175);
            this.GroupBoxMx.Name = "GroupBoxMx";
            this.GroupBoxMx.Size = new System.Drawing.Size(922, 321);
            this.GroupBoxMx.TabIndex = 2;
            this.GroupBoxMx.TabStop = false;
            this.GroupBoxMx.Text = "辅料明细";
            // 
            // GridControl
            // 
            this.GridControl.DataSource = this.BindingSource;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(3, 17);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemButtonEdit});
            this.GridControl.Size = new System.Drawing.Size(916, 301);
            this.GridControl.TabIndex = 0;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "TFF_AssistChild";
            this.BindingSource.DataSource = this.DS_TFF_AssistChild;
            // 
            // DS_TFF_AssistChild
            // 
            this.DS_TFF_AssistChild.DataSetName = "DS_TFF_AssistChild";
            this.DS_TFF_AssistChild.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistChildID,
            this.colAssistMainID,
            this.colAssistID,
            this.colAssistChildName,
            this.colAssistChildGg,
            this.colAssistChildDw,
            this.colAssistChildType,
            this.colAssistChildLevel,
            this.colAssistChildNumber,
            this.colAssistChildPrice,
            this.colAssistChildJe,
            this.colAssistChildrRemark,
            this.colAssistMainRemark1,
            this.colAssistMainRemark2,
            this.colAssistMainRemark3,
            this.colAssistMainRemark4,
            this.colAssistMainRemark5,
            this.colAssistChildKuCun});
            this.GridView.GridControl = this.GridControl;
            this.GridView.IndicatorWidth = 35;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsCustomization.AllowSort = false;
            this.GridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
            this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            // 
            // colAssistChildID
            // 
            this.colAssistChildID.Caption = "AssistChildID";
            this.colAssistChildID.FieldName = "AssistChildID";
            this.colAssistChildID.Name = "colAssistChildID";
            // 
            // colAssistMainID
            // 
            this.colAssistMainID.Caption = "AssistMainID";
            this.colAssistMainID.FieldName = "AssistMainID";
            this.colAssistMainID.Name = "colAssistMainID";
            // 
            // colAssistID
            // 
            this.colAssistID.Caption = "AssistID";
            this.colAssistID.FieldName = "AssistID";
            this.colAssistID.Name = "colAssistID";
            // 
            // colAssistChildName
            // 
            this.colAssistChildName.Caption = "辅料名称";
            this.colAssistChildName.ColumnEdit = this.RepositoryItemButtonEdit;
            this.colAssistChildName.FieldName = "AssistChildName";
            this.colAssistChildName.Name = "colAssistChildName";
            this.colAssistChildName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAssistChildName.Visible = true;
            this.colAssistChildName.VisibleIndex = 0;
            this.colAssistChildName.Width = 150;
            // 
            // RepositoryItemButtonEdit
            // 
            this.RepositoryItemButtonEdit.AutoHeight = false;
            this.RepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit.Name = "RepositoryItemButtonEdit";
            this.RepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit_ButtonClick);
            // 
            // colAssistChildGg
            // 
            this.colAssistChildGg.Caption = "规格";
            this.colAssistChildGg.FieldName = "AssistChildGg";
            this.colAssistChildGg.Name = "colAssistChildGg";
            this.colAssistChildGg.OptionsColumn.ReadOnly = true;
            this.colAssistChildGg.Visible = true;
            this.colAssistChildGg.VisibleIndex = 1;
            this.colAssistChildGg.Width = 88;
            // 
            // colAssistChildDw
            // 
            this.colAssistChildDw.Caption = "单位";
            this.colAssistChildDw.FieldName = "AssistChildDw";
            this.colAssistChildDw.Name = "colAssistChildDw";
            this.colAssistChildDw.OptionsColumn.ReadOnly = true;
            this.colAssistChildDw.Visible = true;
            this.colAssistChildDw.VisibleIndex = 2;
            this.colAssistChildDw.Width = 88;
            // 
            // colAssistChildType
            // 
            this.colAssistChildType.Caption = "类型";
            this.colAssistChildType.FieldName = "AssistChildType";
            this.colAssistChildType.Name = "colAssistChildType";
            this.colAssistChildType.OptionsColumn.ReadOnly = true;
            this.colAssistChildType.Visible = true;
            this.colAssistChildType.VisibleIndex = 3;
            this.colAssistChildType.Width = 88;
            // 
            // colAssistChildLevel
            // 
            this.colAssistChildLevel.Caption = "等级";
            this.colAssistChildLevel.FieldName = "AssistChildLevel";
            this.colAssistChildLevel.Name = "colAssistChildLevel";
            this.colAssistChildLevel.OptionsColumn.ReadOnly = true;
            this.colAssistChildLevel.Visible = true;
            this.colAssistChildLevel.VisibleIndex = 4;
            this.colAssistChildLevel.Width = 88;
            // 
            // colAssistChildNumber
            // 
            this.colAssistChildNumber.Caption = "数量";
            this.colAssistChildNumber.FieldName = "AssistChildNumber";
            this.colAssistChildNumber.Name = "colAssistChildNumber";
            this.colAssistChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildNumber.Visible = true;
            this.colAssistChildNumber.VisibleIndex = 5;
            this.colAssistChildNumber.Width = 88;
            // 
            // colAssistChildPrice
            // 
            this.colAssistChildPrice.Caption = "单价";
            this.colAssistChildPrice.FieldName = "AssistChildPrice";
            this.colAssistChildPrice.Name = "colAssistChildPrice";
            this.colAssistChildPrice.Visible = true;
            this.colAssistChildPrice.VisibleIndex = 6;
            this.colAssistChildPrice.Width = 88;
            // 
            // colAssistChildJe
            // 
            this.colAssistChildJe.Caption = "金额";
            this.colAssistChildJe.FieldName = "AssistChildJe";
            this.colAssistChildJe.Name = "colAssistChildJe";
            this.colAssistChildJe.OptionsColumn.ReadOnly = true;
            this.colAssistChildJe.SummaryItem.DisplayFormat = "￥{0}";
            this.colAssistChildJe.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildJe.Visible = true;
            this.colAssistChildJe.VisibleIndex = 7;
            this.colAssistChildJe.Width = 88;
            // 
            // colAssistChildrRemark
            // 
            this.colAssistChildrRemark.Caption = "备注";
            this.colAssistChildrRemark.FieldName = "AssistChildrRemark";
            this.colAssistChildrRemark.Name = "colAssistChildrRemark";
            this.colAssistChildrRemark.Visible = true;
            this.colAssistChildrRemark.VisibleIndex = 8;
            this.colAssistChildrRemark.Width = 106;
            // 
            // colAssistMainRemark1
            // 
            this.colAssistMainRemark1.Caption = "AssistMainRemark1";
            this.colAssistMainRemark1.FieldName = "AssistMainRemark1";
            this.colAssistMainRemark1.Name = "colAssistMainRemark1";
            // 
            // colAssistMainRemark2
            // 
            this.colAssistMainRemark2.Caption = "AssistMainRemark2";
            this.colAssistMainRemark2.FieldName = "AssistMainRemark2";
            this.colAssistMainRemark2.Name = "colAssistMainRemark2";
            // 
            // colAssistMainRemark3
            // 
            this.colAssistMainRemark3.Caption = "AssistMainRemark3";
            this.colAssistMainRemark3.FieldName = "AssistMainRemark3";
            this.colAssistMainRemark3.Name = "colAssistMainRemark3";
            // 
            // colAssistMainRemark4
            // 
            this.colAssistMainRemark4.Caption = "AssistMainRemark4";
            this.colAssistMainRemark4.FieldName = "AssistMainRemark4";
            this.colAssistMainRemark4.Name = "colAssistMainRemark4";
            // 
            // colAssistMainRemark5
            // 
            this.colAssistMainRemark5.Caption = "AssistMainRemark5";
            this.colAssistMainRemark5.FieldName = "AssistMainRemark5";
            this.colAssistMainRemark5.Name = "colAssistMainRemark5";
            // 
            // colAssistChildKuCun
            // 
            this.colAssistChildKuCun.Caption = "库存量";
            this.colAssistChildKuCun.FieldName = "colAssistChildKuCun";
            this.colAssistChildKuCun.Name = "colAssistChildKuCun";
            this.colAssistChildKuCun.OptionsColumn.ReadOnly = true;
            this.colAssistChildKuCun.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildKuCun.Visible = true;
            this.colAssistChildKuCun.VisibleIndex = 9;
            // 
            // DS_TFF_AssistMain
            // 
            this.DS_TFF_AssistMain.DataSetName = "DS_TFF_AssistMain";
            this.DS_TFF_AssistMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmAssistLingYongEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(922, 496);
            this.Controls.Add(this.GroupBoxMx);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistLingYongEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料领料";
            this.Load += new System.EventHandler(this.FrmAssistLingYongEdit_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.GroupBoxInfo.ResumeLayout(false);
            this.GroupBoxInfo.PerformLayout();
            this.GroupBoxMx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // FocusedColumn is the column whose button was clicked. This form never changes
                // OptionsBehavior.Editable, so in practice only the column test decides.
                if ((this.GridView.FocusedColumn.Name == "colAssistChildName") && this.GridView.OptionsBehavior.Editable)
                {
                    // The item picker and the stock lookup are both filtered by warehouse name, so
                    // a warehouse must be chosen first.
                    if (string.IsNullOrEmpty(this.cmbAssistMainCk.Text))
                    {
                        throw new Exception("请选择仓库！");
                    }
                    // The picker receives the warehouse name, the same text that GetKuCunNumber
                    // filters by.
                    FrmAssistKuCunList list = new FrmAssistKuCunList(this.cmbAssistMainCk.Text);
                    list.ShowDialog();
                    // An empty AssistId means nothing was picked, and the row is left unchanged.
                    // AssistID is written first because the stock lookup and the saved row depend
                    // on it.
                    if (!string.IsNullOrEmpty(list.AssistId))
                    {
                        this.GridView.SetFocusedRowCellValue(this.colAssistID, list.AssistId);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildName, list.AssistName);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildGg, list.AssistGg);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildDw, list.AssistDw);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildType, list.AssistType);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildLevel, list.AssistDj);
                        // The stock here is the raw warehouse total from GetKuCunNumber; no saved
                        // quantity is added back, as Init does for loaded rows. Quantity and price
                        // keep their earlier values, so the amount is not recomputed.
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildKuCun, this.GetKuCunNumber(list.AssistId, this.cmbAssistMainCk.Text));
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fills the report's detail recordset with the saved slip as read back from the database,
        /// not from the form.
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // This uses its own service instance, not the form's field.
                SylaDex.SysDataService.SysDataService service = new SylaDex.SysDataService.SysDataService();
                DataTable table = null;
                string strSQL = null;
                string assistMainID = this.AssistMainID;
                strSQL = "";
                // Each joined row repeats the header columns, so every detail record carries its
                // own copy of the slip fields next to one child row's values.
                strSQL = strSQL + " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                strSQL = strSQL + " where t.assistmainid = '" + (assistMainID ?? "").Replace("'", "''") + "'";
                strSQL = strSQL + " order by t.assistmainkpdate desc";
                table = service.GetDataSet(strSQL, "Table").Tables[0];
                if ((table != null) && (table.Rows.Count > 0))
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Each joined row becomes one detail record, and the fields must be set
                        // between Append and Post. The left join means a slip with no children
                        // still prints one row with empty item fields.
                        this.Report.DetailGrid.Recordset.Append();
                        // The company name comes from ClsSys, not from the query, and is written
                        // into every record.
                        this.Field公司名称.AsString = ClsSys.strCompanyName;
                        this.Field单据号.AsString = table.Rows[i]["AssistMainCode"].ToString();
                        this.Field订单编号.AsString = table.Rows[i]["OrderMainCode"].ToString();
                        this.Field辅料类型.AsString = table.Rows[i]["AssistMainType"].ToString();
                        this.Field开票日期.AsString = table.Rows[i]["AssistMainKpDate"].ToString();
                        this.Field供应商或客户名称.AsString = table.Rows[i]["AssistMainGys"].ToString();
                        this.Field业务员或领料人或退货人或退料人.AsString = table.Rows[i]["AssistMainYwy"].ToString();
                        this.Field发票类型.AsString = table.Rows[i]["AssistMainFplx"].ToString();
                        this.Field仓库.AsString = table.Rows[i]["AssistMainCk"].ToString();
                        this.Field领料工序.AsString = table.Rows[i]["AssistMainLlgx"].ToString();
                        this.Field是否补片领料.AsString = table.Rows[i]["AssistMainBpll"].ToString();
                        this.Field退款方式.AsString = table.Rows[i]["AssistMainTkfs"].ToString();
                        this.Field主表备注.AsString = table.Rows[i]["AssistMainRemark"].ToString();
                        this.Field辅料名称.AsString = table.Rows[i]["AssistChildName"].ToString();
                        this.Field规格.AsString = table.Rows[i]["AssistChildGg"].ToString();
                        this.Field单位.AsString = table.Rows[i]["AssistChildDw"].ToString();
                        this.Field类型.AsString = table.Rows[i]["AssistChildType"].ToString();
                        this.Field等级.AsString = table.Rows[i]["AssistChildLevel"].ToString();
                        this.Field数量.AsString = table.Rows[i]["AssistChildNumber"].ToString();
                        this.Field单价.AsString = table.Rows[i]["AssistChildPrice"].ToString();
                        this.Field金额.AsString = table.Rows[i]["AssistChildJe"].ToString();
                        this.Field子表备注.AsString = table.Rows[i]["AssistChildrRemark"].ToString();
                        this.Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Nothing is found when the slip has not been saved under the current
                    // AssistMainID.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印辅料领料单：载入模板辅料领料单.grf并预览
        /// </summary>
        private void Print()
        {
            // The two methods are passed as callbacks, and Print runs no query itself. What
            // appears depends on the slip already being stored under AssistMainID.
            ReportPrint.Preview(Report, "辅料领料单", ReportInitialize, ReportFetch);
        }

        private void ReportInitialize()
        {
            try
            {
                // The names must match the field names in the loaded report template. This must
                // run before ReportFetch, which writes through these references.
                this.Field公司名称 = this.Report.FieldByName("Field公司名称");
                this.Field单据号 = this.Report.FieldByName("Field单据号");
                this.Field订单编号 = this.Report.FieldByName("Field订单编号");
                this.Field辅料类型 = this.Report.FieldByName("Field辅料类型");
                this.Field开票日期 = this.Report.FieldByName("Field开票日期");
                this.Field供应商或客户名称 = this.Report.FieldByName("Field供应商或客户名称");
                this.Field业务员或领料人或退货人或退料人 = this.Report.FieldByName("Field业务员或领料人或退货人或退料人");
                this.Field发票类型 = this.Report.FieldByName("Field发票类型");
                this.Field仓库 = this.Report.FieldByName("Field仓库");
                this.Field领料工序 = this.Report.FieldByName("Field领料工序");
                this.Field是否补片领料 = this.Report.FieldByName("Field是否补片领料");
                this.Field退款方式 = this.Report.FieldByName("Field退款方式");
                this.Field主表备注 = this.Report.FieldByName("Field主表备注");
                this.Field辅料名称 = this.Report.FieldByName("Field辅料名称");
                this.Field规格 = this.Report.FieldByName("Field规格");
                this.Field单位 = this.Report.FieldByName("Field单位");
                this.Field类型 = this.Report.FieldByName("Field类型");
                this.Field等级 = this.Report.FieldByName("Field等级");
                this.Field数量 = this.Report.FieldByName("Field数量");
                this.Field单价 = this.Report.FieldByName("Field单价");
                this.Field金额 = this.Report.FieldByName("Field金额");
                this.Field子表备注 = this.Report.FieldByName("Field子表备注");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing discards unsaved grid edits, and any IDs queued in DeleteChildId are
                // dropped without a database delete.
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This validates like Save, then updates the header, applies queued deletes and saves
        /// child rows. The form closes after success.
        /// </summary>
        private void ToolStripButtonModify_Click(object sender, EventArgs e)
        {
            try
            {
                // These checks only test for empty text, so a value made of spaces passes. Their
                // order decides which message appears first when several fields are blank.
                if (string.IsNullOrEmpty(this.txtAssistMainYwy.Text))
                {
                    throw new Exception("请选择或填写领料人信息！");
                }
                if (string.IsNullOrEmpty(this.txtAssistMainGys.Text))
                {
                    throw new Exception("请选择或填写客户信息！");
                }
                if (string.IsNullOrEmpty(this.cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }
                // Committing the active editor first means that a quantity still being typed
                // counts in the checks below.
                this.GridView.CloseEditor();
                this.GridView.UpdateCurrentRow();
                int intEmptyRows = 0;
                for (int i = 0; i < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        intEmptyRows++;
                    }
                }
                // This also throws when the table has no rows at all, because 0 equals 0.
                if (intEmptyRows == this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }
                decimal decNumber = 0M;
                decimal decKuCun = 0M;
                decimal decPrice = 0M;
                // For example, a third row with quantity 5, price 2 and stock 4 passes the first
                // test but fails the second, and the message names row 3.
                for (int j = 0; j < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (!string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildNumber"].ToString(), out decNumber);
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildPrice"].ToString(), out decPrice);
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["colAssistChildKuCun"].ToString(), out decKuCun);
                        // Zero fails as well as negatives, and both quantity and price must be
                        // positive. A value that does not parse counts as 0.
                        if ((decNumber <= 0M) || (decPrice <= 0M))
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量或单价小于0，不可保存！");
                        }
                        // A quantity equal to the stock is allowed. A missing or unparseable stock
                        // counts as 0.
                        if (decNumber > decKuCun)
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量大于库存数量，不可保存！");
                        }
                    }
                }
                if (MessageBox.Show("您确定修改吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    string strSQL = "select * from TFF_AssistMain where AssistMainID='" + (this.AssistMainID ?? "").Replace("'", "''") + "'";
                    DataSet set = this.SystemDataService.GetDataSet(strSQL, "TFF_AssistMain");
                    // The header is reloaded from the database before the form's values are
                    // written over it. Columns that the form does not show, such as type and
                    // creator, therefore keep their stored values. Rows[0] requires that the slip
                    // exists.
                    DataManager.ImpDataSet(set.Tables[0], this.DS_TFF_AssistMain.TFF_AssistMain);
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["OrderMainCode"] = this.txtOrderMianCode.Text;
                    // The Tag holds either the ID set by the order picker or the string Init
                    // loaded, and it is stored as given.
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["OrderMainId"] = this.txtOrderMianCode.Tag;
                    // Only the date part is kept; the time of day is dropped.
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainKpDate"] = this.dtpAssistMainKpDate.Value.ToShortDateString();
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainYwy"] = this.txtAssistMainYwy.Text;
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainGys"] = this.txtAssistMainGys.Text;
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainLlgx"] = this.cmbAssistMainLlgx.Text;
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainCk"] = this.cmbAssistMainCk.Text;
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainRemark"] = this.txtAssistMainRemark.Text;
                    // The header is saved on its own, before the deletes and the child rows, so it
                    // is already stored if a later step throws.
                    this.SystemDataService.SaveDataSet(this.DS_TFF_AssistMain);
                    if (!string.IsNullOrEmpty(this.DeleteChildId))
                    {
                        // Deletes run after the header is saved and before the children are saved.
                        // DeleteChildId already holds quoted, escaped IDs such as 'A','B'. An ID
                        // that was never stored deletes nothing.
                        strSQL = "delete from tff_assistchild where assistchildid in(" + this.DeleteChildId + ")";
                        this.SystemDataService.ExeSQL(strSQL);
                    }
                    // GetID is called once. Each new row then gets the next value from
                    // GetIDAddOne, so new rows in one save get consecutive IDs.
                    string id = this.SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                    for (int k = 0; k < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; k++)
                    {
                        if (string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistChildName"].ToString()))
                        {
                            // RemoveAt takes the row out of the collection instead of marking it
                            // Deleted, so SaveDataSet never sends it. k is decremented so the row
                            // that shifts into this index is not skipped.
                            this.DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(k);
                            k--;
                        }
                        else
                        {
                            // A row whose ID is not yet in the database is new and gets a real ID
                            // and the parent ID. Rows already stored keep their IDs and are
                            // updated in place.
                            strSQL = "select * from TFF_AssistChild where AssistChildID='" + this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistChildID"].ToString().Replace("'", "''") + "'";
                            set = this.SystemDataService.GetDataSet(strSQL, "TFF_AssistChild");
                            // For example, with two loaded rows and one row from btnAdd, only the
                            // added row is not found. It alone takes the value from GetID, and id
                            // advances once.
                            if (set.Tables[0].Rows.Count <= 0)
                            {
                                this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistChildID"] = id;
                                this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistMainID"] = this.AssistMainID;
                                id = ClsSys.GetIDAddOne(id);
                            }
                        }
                    }
                    // Updated stored rows and new rows all go out together in this one call after
                    // the loop.
                    this.SystemDataService.SaveDataSet(this.DS_TFF_AssistChild);
                    // The print prompt appears only after both saves return, and Close runs
                    // whether or not the user prints.
                    if (MessageBox.Show("修改成功，是否打印辅料领料单！", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        this.Print();
                    }
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This validates, inserts a new header row, then gives every named child row a fresh ID
        /// and saves it. The form closes after success.
        /// </summary>
        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These are the same three header checks as Modify, in the same order.
                if (string.IsNullOrEmpty(this.txtAssistMainYwy.Text))
                {
                    throw new Exception("请选择或填写领料人信息！");
                }
                if (string.IsNullOrEmpty(this.txtAssistMainGys.Text))
                {
                    throw new Exception("请选择或填写客户信息！");
                }
                if (string.IsNullOrEmpty(this.cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }
                this.GridView.CloseEditor();
                this.GridView.UpdateCurrentRow();
                int intEmptyRows = 0;
                for (int i = 0; i < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        intEmptyRows++;
                    }
                }
                // A new slip starts with ten blank rows, so this message appears when none of them
                // has been given an item.
                if (intEmptyRows == this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }
                decimal decNumber = 0M;
                decimal decKuCun = 0M;
                decimal decPrice = 0M;
                for (int j = 0; j < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (!string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildNumber"].ToString(), out decNumber);
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildPrice"].ToString(), out decPrice);
                        decimal.TryParse(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["colAssistChildKuCun"].ToString(), out decKuCun);
                        // For example, quantity 3 with price 0 fails here however large the stock
                        // is.
                        if ((decNumber <= 0M) || (decPrice <= 0M))
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量或单价小于0，不可保存！");
                        }
                        if (decNumber > decKuCun)
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量大于库存数量，不可保存！");
                        }
                    }
                }
                if (MessageBox.Show("您确定保存吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    DataRow row = this.DS_TFF_AssistMain.TFF_AssistMain.NewRow();
                    // The header ID and the code both take the value Init generated with GetID.
                    row["AssistMainID"] = this.AssistMainID;
                    row["AssistMainCode"] = this.AssistMainID;
                    // Type "2" is none of '1', '4' and '6', so the stock query subtracts this
                    // slip's quantities from the warehouse total.
                    row["AssistMainType"] = "2";
                    row["OrderMainCode"] = this.txtOrderMianCode.Text;
                    // OrderMainId receives whatever the Tag holds, and only the order picker sets
                    // the Tag on a new slip.
                    row["OrderMainId"] = this.txtOrderMianCode.Tag;
                    row["AssistMainKpDate"] = this.dtpAssistMainKpDate.Value.ToShortDateString();
                    row["AssistMainYwy"] = this.txtAssistMainYwy.Text;
                    row["AssistMainGys"] = this.txtAssistMainGys.Text;
                    row["AssistMainLlgx"] = this.cmbAssistMainLlgx.Text;
                    row["AssistMainCk"] = this.cmbAssistMainCk.Text;
                    row["AssistMainRemark"] = this.txtAssistMainRemark.Text;
                    // DateNow is set when the form is constructed, so the creation time is when
                    // the form opened, not when Save was clicked.
                    row["CreateDate"] = this.DateNow;
                    row["CreateUserCode"] = ClsSys.strLoginUserID;
                    row["CreateUserName"] = ClsSys.strLoginUserName;
                    this.DS_TFF_AssistMain.TFF_AssistMain.Rows.Add(row);
                    // The header is stored before GetID is asked for child IDs, so it exists even
                    // if the rows fail to save.
                    this.SystemDataService.SaveDataSet(this.DS_TFF_AssistMain);
                    string id = this.SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                    // For example, if three of the ten rows have items, they get id, then
                    // GetIDAddOne(id), then the value after that. The seven blank rows are removed
                    // without using any ID. DeleteChildId is not read here, because rows deleted
                    // from a new slip existed only in memory.
                    for (int k = 0; k < this.DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; k++)
                    {
                        if (string.IsNullOrEmpty(this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistChildName"].ToString()))
                        {
                            this.DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(k);
                            k--;
                        }
                        else
                        {
                            // On a new slip every remaining row is new, so all of them get real
                            // IDs without a database check.
                            this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistChildID"] = id;
                            this.DS_TFF_AssistChild.TFF_AssistChild.Rows[k]["AssistMainID"] = this.AssistMainID;
                            id = ClsSys.GetIDAddOne(id);
                        }
                    }
                    // All named rows go out in one call, each now carrying the new header's
                    // AssistMainID.
                    this.SystemDataService.SaveDataSet(this.DS_TFF_AssistChild);
                    if (MessageBox.Show("保存成功，是否打印辅料领料单！", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Print reads the slip back by AssistMainID, which the saves just stored.
                        this.Print();
                    }
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
