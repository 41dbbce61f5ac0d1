/*
 * Edits one materials stock-out slip, either breakage or sale depending on the type passed in, as
 * a header plus a grid of lines bound to two datasets. Load fills the warehouse list, then either
 * starts a new slip with ten blank lines and a generated ID, or reads the existing header and
 * lines. Save and Modify each open a fresh data service and call CheckInput, which tests every
 * material's total quantity against stock counted from the other slips. Each then writes the
 * header first and numbers and writes the lines second. Saved lines removed from the grid are
 * gathered in DeleteChildId and deleted in one statement on modify.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 辅料出库单编辑（报损、销售），库存减少
    /// </summary>
    public partial class FrmAssistChuKuEdit : Form
    {
        /// <summary>
        /// Assigned in each using block and disposed when the block ends, so Init, GetKuCunNumber
        /// and SetChildID may only be called while one of those blocks is running.
        /// </summary>
        SysDataService.SysDataService SystemDataService = null;
        //主表编号，新增时为空
        string AssistMainID = null;
        /// <summary>
        /// AssistMainType of the slip: "5" breakage (盘亏, as FrmAssistKuCun counts it) or "7" sale.
        /// </summary>
        string AssistMainType = null;
        /// <summary>
        /// Taken when the form is created and written as CreateDate on save, so the slip records
        /// when the form was opened, not when Save was clicked.
        /// </summary>
        DateTime DateNow = DateTime.Now;
        //删除的子表编号
        string DeleteChildId = null;

        /// <summary>
        /// 辅料出库单编辑窗体
        /// </summary>
        /// <param name="id">主表编号，新增时为空</param>
        /// <param name="type">"5" 报损，"7" 销售</param>
        public FrmAssistChuKuEdit(string id, string type)
        {
            InitializeComponent();
            AssistMainID = id;
            AssistMainType = type;
        }

        /// <summary>
        /// Any type other than "7" is handled as breakage: the customer fields are hidden and the
        /// customer is written as empty.
        /// </summary>
        private bool IsSale
        {
            get { return AssistMainType == "7"; }
        }

        private void FrmAssistChuKuEdit_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = IsSale ? "辅料销售" : "辅料报损";
                // Only a sale has a customer.
                lblAssistMainGys.Visible = IsSale;
                txtAssistMainGys.Visible = IsSale;
                btnAssistMainGys.Visible = IsSale;
                // The service is disposed right after Init, so later handlers must open their own.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    Init(AssistMainID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Init(string id)
        {
            //仓库
            DataSet ds = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
            // Adds an empty choice with ID "0" so the combo can show no warehouse; binding uses
            // the table's DefaultView, so the sort below applies to the list.
            ds.Tables[0].Rows.Add(new object[] { "0", "" });
            ds.Tables[0].DefaultView.Sort = "DictID asc";
            cmbAssistMainCk.DataSource = ds.Tables[0];
            cmbAssistMainCk.DisplayMember = "DictName";
            cmbAssistMainCk.ValueMember = "DictID";

            if (string.IsNullOrEmpty(id))
            {
                //增加10行空白信息
                for (int i = 0; i < 10; i++)
                {
                    // Passing a null sender is fine because btnAdd_Click never reads it.
                    btnAdd_Click(null, EventArgs.Empty);
                }
                // The generated ID doubles as the slip code, and GetKuCunNumber uses it to leave
                // this slip out of the stock count.
                AssistMainID = SystemDataService.GetID("AssistMainID", "TFF_AssistMain", "FL");
                txtAssistMainCode.Text = AssistMainID;
                // Only one write path is shown per form: new slips can only be saved, and loaded
                // slips (see below) can only be modified.
                ToolStripButtonModify.Visible = false;
            }
            else
            {
                string sql = "select * from TFF_AssistChild where AssistMainID='" + id.Replace("'", "''") + "'";
                DataManager.ImpDataSet(SystemDataService.GetDataSet(sql, "TFF_AssistChild").Tables[0], DS_TFF_AssistChild.TFF_AssistChild);

                sql = "select * from TFF_AssistMain where AssistMainID='" + id.Replace("'", "''") + "'";
                DataManager.ImpDataSet(SystemDataService.GetDataSet(sql, "TFF_AssistMain").Tables[0], DS_TFF_AssistMain.TFF_AssistMain);
                // If no header has this ID, Rows[0] throws, and Load shows the message.
                DataRow drMain = DS_TFF_AssistMain.TFF_AssistMain.Rows[0];
                txtAssistMainGys.Text = drMain["AssistMainGys"].ToString();
                dtpAssistMainKpDate.Value = (DateTime)drMain["AssistMainKpDate"];
                txtAssistMainYwy.Text = drMain["AssistMainYwy"].ToString();
                // The warehouse is stored and matched by its name, not its DictID; setting Text
                // selects the item with that name.
                cmbAssistMainCk.Text = drMain["AssistMainCk"].ToString();
                txtAssistMainRemark.Text = drMain["AssistMainRemark"].ToString();
                txtAssistMainCode.Text = AssistMainID;
                ToolStripButtonSave.Visible = false;
            }
        }

        /// <summary>
        /// Stock of a material in a warehouse over every other slip: types 1, 4 and 6 add, every
        /// other type takes away (as FrmAssistKuCun counts), so this slip's own lines are left out.
        /// </summary>
        private decimal GetKuCunNumber(string assistId, string house)
        {
            // Adding rows count plus and others minus, e.g. 100 taken in and 30 sold on another
            // slip gives 70. Leaving out this slip's own ID keeps a modified slip's old quantities
            // from being taken off twice.
            string sql = "select sum(case when m.AssistMainType in ('1','4','6') then 1 else -1 end * c.AssistChildNumber)" +
                         " from TFF_AssistChild c inner join TFF_AssistMain m on c.AssistMainID = m.AssistMainID" +
                         " where c.AssistID = '" + assistId.Replace("'", "''") + "'" +
                         " and m.AssistMainCk = '" + house.Replace("'", "''") + "'" +
                         " and m.AssistMainID <> '" + (AssistMainID ?? "").Replace("'", "''") + "'";
            decimal number = 0;
            // With no matching lines the SUM is a database null whose text is empty; TryParse then
            // fails and leaves 0.
            decimal.TryParse(SystemDataService.GetDataSet(sql, "table").Tables[0].Rows[0][0].ToString(), out number);
            return number;
        }

        /// <summary>
        /// Checks the slip before it is written: handler, warehouse, at least one line, positive
        /// quantities and enough stock. Throws with the message to show.
        /// </summary>
        private void CheckInput()
        {
            if (string.IsNullOrEmpty(txtAssistMainYwy.Text))
            {
                throw new Exception("请选择或填写经手人信息！");
            }
            if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
            {
                throw new Exception("请选择仓库信息！");
            }
            if (IsSale && string.IsNullOrEmpty(txtAssistMainGys.Text))
            {
                throw new Exception("请选择或填写客户信息！");
            }
            // Pushes the value still in the grid editor into its DataRow; without this the
            // quantity last typed would not be counted.
            GridView.CloseEditor();
            GridView.UpdateCurrentRow();

            // Quantity per material, so that two lines of one material are checked together.
            Dictionary<string, decimal> numbers = new Dictionary<string, decimal>();
            Dictionary<string, string> names = new Dictionary<string, string>();
            for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
            {
                DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.Rows[i];
                // Lines with no material name are the unused blank lines and are skipped, not
                // rejected.
                if (string.IsNullOrEmpty(dr["AssistChildName"].ToString()))
                {
                    continue;
                }
                decimal number = 0;
                decimal.TryParse(dr["AssistChildNumber"].ToString(), out number);
                if (number <= 0)
                {
                    // The number shown is the row's position in the table, blank lines included.
                    throw new Exception("第" + (i + 1) + "条辅料数量小于0，不可保存！");
                }
                string assistId = dr["AssistID"].ToString();
                // Two lines of one material with 3 and 4 add up to 7, and 7 is what gets compared
                // with stock.
                numbers[assistId] = (numbers.ContainsKey(assistId) ? numbers[assistId] : 0) + number;
                names[assistId] = dr["AssistChildName"].ToString();
            }
            // A slip made only of blank lines is rejected here.
            if (numbers.Count == 0)
            {
                throw new Exception("请填写辅料明细信息！");
            }
            foreach (KeyValuePair<string, decimal> item in numbers)
            {
                // One stock query per distinct material, for the warehouse currently chosen by
                // name.
                decimal stock = GetKuCunNumber(item.Key, cmbAssistMainCk.Text);
                if (stock < item.Value)
                {
                    throw new Exception("辅料:" + names[item.Key] + "在" + cmbAssistMainCk.Text + "中库存" + stock + "，小于出库数量" + item.Value + "！");
                }
            }
        }

        /// <summary>
        /// Drops the blank lines and gives the new ones an ID and this slip's main ID.
        /// </summary>
        private void SetChildID()
        {
            // Only one ID is fetched; each further new line takes the next one through
            // GetIDAddOne.
            string childId = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
            // Runs backwards so that RemoveAt does not shift rows that have not been visited yet.
            for (int i = DS_TFF_AssistChild.TFF_AssistChild.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.Rows[i];
                if (string.IsNullOrEmpty(dr["AssistChildName"].ToString()))
                {
                    DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                }
                else if (dr.RowState == DataRowState.Added)
                {
                    dr["AssistChildID"] = childId;
                    dr["AssistMainID"] = AssistMainID;
                    childId = ClsSys.GetIDAddOne(childId);
                }
            }
        }

        /// <summary>
        /// Shared by Save and Modify; the date is written as a short date string, so the time of
        /// day is dropped.
        /// </summary>
        private void SetMain(DataRow drMain)
        {
            drMain["AssistMainGys"] = IsSale ? txtAssistMainGys.Text : "";
            drMain["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
            drMain["AssistMainYwy"] = txtAssistMainYwy.Text;
            drMain["AssistMainCk"] = cmbAssistMainCk.Text;
            drMain["AssistMainRemark"] = txtAssistMainRemark.Text;
        }

        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    // Validation runs before the confirmation, so a failed check throws into the
                    // catch and the form stays open with its edits intact.
                    CheckInput();
                    if (MessageBox.Show("您确定保存吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    DataRow drMain = DS_TFF_AssistMain.TFF_AssistMain.NewRow();
                    drMain["AssistMainID"] = AssistMainID;
                    drMain["AssistMainCode"] = AssistMainID;
                    drMain["AssistMainType"] = AssistMainType;
                    drMain["CreateDate"] = DateNow;
                    drMain["CreateUserCode"] = ClsSys.strLoginUserID;
                    drMain["CreateUserName"] = ClsSys.strLoginUserName;
                    SetMain(drMain);
                    // The header row must be in the table before SaveDataSet, and it is written
                    // before the lines.
                    DS_TFF_AssistMain.TFF_AssistMain.Rows.Add(drMain);
                    SystemDataService.SaveDataSet(DS_TFF_AssistMain);

                    // Blank lines are removed and IDs assigned only after validation and
                    // confirmation, right before the lines are written.
                    SetChildID();
                    SystemDataService.SaveDataSet(DS_TFF_AssistChild);
                }
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripButtonModify_Click(object sender, EventArgs e)
        {
            try
            {
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    CheckInput();
                    if (MessageBox.Show("您确定修改吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    // Updates the header row loaded in Init in place instead of adding a new one.
                    SetMain(DS_TFF_AssistMain.TFF_AssistMain.Rows[0]);
                    SystemDataService.SaveDataSet(DS_TFF_AssistMain);
                    if (!string.IsNullOrEmpty(DeleteChildId))
                    {
                        // Deletes removed saved lines before the remaining and new lines are
                        // written.
                        SystemDataService.ExeSQL("delete from tff_assistchild where assistchildid in(" + DeleteChildId + ")");
                    }
                    SetChildID();
                    SystemDataService.SaveDataSet(DS_TFF_AssistChild);
                }
                MessageBox.Show("修改成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAssistMainYwy_Click(object sender, EventArgs e)
        {
            FrmUserFind frmUserFind = new FrmUserFind();
            frmUserFind.ShowDialog();
            txtAssistMainYwy.Text = frmUserFind.strUserName;
            txtAssistMainYwy.Tag = frmUserFind.strUserCode;
        }

        /// <summary>
        /// The customer is changed only when a name comes back, so cancelling the picker keeps the
        /// old value.
        /// </summary>
        private void btnAssistMainGys_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frmCF = new FrmCustomerFind();
            frmCF.strFrmFlag = "Cust";
            frmCF.ShowDialog();
            if (!string.IsNullOrEmpty(frmCF.strCustName))
            {
                txtAssistMainGys.Text = frmCF.strCustName;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
            // Placeholder ID until the save gives the line a real one.
            dr["AssistChildID"] = Guid.NewGuid().ToString("N");
            // Zeros give the quantity, price and amount parseable values from the start.
            dr["AssistChildNumber"] = 0;
            dr["AssistChildPrice"] = 0;
            dr["AssistChildJe"] = 0;
            DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                GridView.CloseEditor();
                GridView.UpdateCurrentRow();
                // A negative handle means no data row is focused.
                if (GridView.FocusedRowHandle < 0)
                {
                    throw new Exception("请选择您要删除的行！");
                }
                if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                DataRow dr = GridView.GetDataRow(GridView.FocusedRowHandle);
                // A saved line is deleted in the database on modify; a new one is only dropped.
                if (dr.RowState != DataRowState.Added)
                {
                    // Quotes inside the ID are doubled before it is appended, e.g. a second
                    // deletion turns 'A1' into 'A1','A2'.
                    DeleteChildId = (string.IsNullOrEmpty(DeleteChildId) ? "" : DeleteChildId + ",") + "'" + dr["AssistChildID"].ToString().Replace("'", "''") + "'";
                }
                DS_TFF_AssistChild.TFF_AssistChild.Rows.Remove(dr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the name column opens the picker, and only while the grid is editable.
                if (GridView.FocusedColumn.Name == this.colAssistChildName.Name && GridView.OptionsBehavior.Editable)
                {
                    // The picker lists stock for a single warehouse, so one must be chosen first.
                    if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                    {
                        throw new Exception("请选择仓库！");
                    }
                    FrmAssistKuCunList frmKuCunList = new FrmAssistKuCunList(cmbAssistMainCk.Text);
                    frmKuCunList.ShowDialog();
                    if (!string.IsNullOrEmpty(frmKuCunList.AssistId))
                    {
                        // Fills the material's ID and descriptive columns; quantity and price are
                        // left for the user to enter.
                        GridView.SetFocusedRowCellValue(colAssistID, frmKuCunList.AssistId);
                        GridView.SetFocusedRowCellValue(colAssistChildName, frmKuCunList.AssistName);
                        GridView.SetFocusedRowCellValue(colAssistChildGg, frmKuCunList.AssistGg);
                        GridView.SetFocusedRowCellValue(colAssistChildDw, frmKuCunList.AssistDw);
                        GridView.SetFocusedRowCellValue(colAssistChildType, frmKuCunList.AssistType);
                        GridView.SetFocusedRowCellValue(colAssistChildLevel, frmKuCunList.AssistDj);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Writing the amount raises this event again, but for a different field, so the
            // recalculation does not loop.
            if (e.Column.FieldName == "AssistChildNumber" || e.Column.FieldName == "AssistChildPrice")
            {
                decimal number = 0;
                decimal price = 0;
                // An empty or non-numeric cell counts as 0, which makes the amount 0.
                decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildNumber").ToString(), out number);
                decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildPrice").ToString(), out price);
                // 金额 = 数量 × 单价，例如 12 × 3.5 = 42
                GridView.SetFocusedRowCellValue(colAssistChildJe, number * price);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows are numbered, starting at 1; rows with negative handles keep their
            // default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }
    }
}
