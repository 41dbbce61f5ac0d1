/*
 * Edits one document made of a header (order, invoice date, returner, warehouse, remark) and a
 * grid of detail rows bound to DS_TFF_AssistChild. The constructor takes the header ID. An empty
 * ID means a new document: Init adds ten blank rows, asks the data service for a new ID and shows
 * only Save. A non-empty ID loads the stored header and rows and shows only Modify. Detail rows
 * carry random placeholder IDs until Save or Modify swaps them for service-generated IDs, rows
 * removed in the grid are gathered in DeleteChildId for Modify to delete, and after writing the
 * user may preview a report read back from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SylaDex.Entity;
using SylaDex.SysDataService;
using DevExpress.XtraEditors.Controls;
using Zendatro.Tools;
using Microsoft.Win32;
using System.Management;
using grproLib;
using DevExpress.XtraBars;
using SylaDex.Properties;
using System.Web.Services.Protocols;
using DevExpress.XtraNavBar;

namespace SylaDex
{
    /// <summary>
    /// 辅料退料编辑窗体类
    /// </summary>
    public partial class FrmAssistTuiLiaoEdit : Form
    {
        //声明系统数据服务接口变量
        SysDataService.SysDataService SystemDataService = null;
        //声明要带入的辅料主表参数
        string AssistMainID = null;
        //声明时间now
        DateTime DateNow = DateTime.Now;
        //删除编号
        string DeleteChildId = null;
        /// <summary>
        /// 辅料退料编辑窗体初始化函数
        /// </summary>
        /// <param name="id"></param>
        public FrmAssistTuiLiaoEdit(string id)
        {
            // Only the ID is stored here; loading waits for Load, where the service instance
            // exists. A null or empty id later sends Init down the new-document path, which
            // overwrites AssistMainID with a generated ID.
            try
            {
                //系统自动生成的内部初始化函数
                InitializeComponent();
                //设置主表编号
                AssistMainID = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 辅料退料编辑窗体加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAssistTuiLiaoEdit_Load(object sender, EventArgs e)
        {
            // Init must run inside this using block because it queries through the
            // SystemDataService field assigned here. Init catches its own exceptions, so this
            // handler mainly sees failures in creating the service.
            try
            {
                //创建系统数据服务接口实例
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    //调用初始化函数
                    Init(AssistMainID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="id"></param>
        private void Init(string id)
        {
            try
            {
                //把值复制到临时变量中
                string id_temp = id;
                DataSet ds = null;
                //仓库
                ds = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
                // Appends a blank choice with DictID "0" and an empty DictName. Selecting it
                // leaves cmbAssistMainCk.Text empty, which Save, Modify and the stock lookup all
                // reject.
                DataRowCollection ndrc = ds.Tables[0].Rows;
                //增加一个空的行
                ndrc.Add(new object[] { "0", "" });
                //对表进行排序
                ds.Tables[0].DefaultView.Sort = "DictID asc";
                // Binding a DataTable binds through its DefaultView, so the DictID sort set above
                // decides the order in which the entries, the blank one included, appear.
                cmbAssistMainCk.DataSource = ds.Tables[0];
                cmbAssistMainCk.DisplayMember = "DictName";
                // DictID is the value member, but Save, Modify and the stock lookup all use the
                // displayed name in Text.
                cmbAssistMainCk.ValueMember = "DictID";

                // One Random supplies the placeholder IDs for the blank rows. They only need to be
                // non-empty so the delete and modify paths treat these rows like others; generated
                // IDs replace them before writing.
                Random ran = new Random();
                //如果是新增
                if (string.IsNullOrEmpty(id_temp))
                {
                    //增加10行空白信息
                    DataRow dr = null;
                    // A new document starts with ten empty rows so the user can type straight into
                    // the grid. Rows still without AssistChildName are skipped by the checks and
                    // removed at save time.
                    for (int i = 0; i < 10; i++)
                    {
                        dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                        dr["AssistChildID"] = ran.Next();
                        // Number, price and amount start at 0. The amount column is read-only and
                        // changes only through GridView_CellValueChanged.
                        dr["AssistChildNumber"] = 0;
                        dr["AssistChildPrice"] = 0;
                        dr["AssistChildJe"] = 0;
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
                    }

                    //设置主表编号
                    AssistMainID = SystemDataService.GetID("AssistMainID", "TFF_AssistMain", "FL");                    
                    // The generated header ID also serves as the visible document code; Save
                    // writes it to both AssistMainID and AssistMainCode.
                    txtAssistMainCode.Text = AssistMainID;

                    // Modify edits an already stored header row, so a new document offers only
                    // Save.
                    ToolStripButtonModify.Visible = false;
                }
                else
                {
                    // Edit path. Single quotes in the ID are doubled so it stays one SQL string
                    // literal. The child rows are copied into the bound DS_TFF_AssistChild table,
                    // which is what makes them appear in the grid.
                    string sql = "select * from TFF_AssistChild where AssistMainID='" + id_temp.Replace("'", "''") + "'";
                    //查看子表数据
                    DataSet dscd = SystemDataService.GetDataSet(sql, "TFF_AssistChild");
                    //显示数据
                    DataManager.ImpDataSet(dscd.Tables[0], DS_TFF_AssistChild.TFF_AssistChild);

                    //再读取主表保存的数据
                    sql = "select * from TFF_AssistMain where AssistMainID='" + id_temp.Replace("'", "''") + "'";
                    // Rows[0] below assumes the header exists. If no row matches, indexing throws
                    // and the catch shows the message with the form partly filled.
                    DataSet dszb = SystemDataService.GetDataSet(sql, "TFF_AssistMain");
                    //订单编号
                    txtOrderMianCode.Text = dszb.Tables[0].Rows[0]["OrderMainCode"].ToString();
                    // Text shows the order code and Tag holds the order ID; Save and Modify write
                    // both back.
                    txtOrderMianCode.Tag = dszb.Tables[0].Rows[0]["OrderMainId"].ToString();
                    //开票日期
                    dtpAssistMainKpDate.Value = (DateTime)dszb.Tables[0].Rows[0]["AssistMainKpDate"];
                    //业务员
                    txtAssistMainYwy.Text = dszb.Tables[0].Rows[0]["AssistMainYwy"].ToString();
                    //仓库
                    cmbAssistMainCk.Text = dszb.Tables[0].Rows[0]["AssistMainCk"].ToString();
                    //备注
                    txtAssistMainRemark.Text = dszb.Tables[0].Rows[0]["AssistMainRemark"].ToString();
                    //id
                    AssistMainID = id_temp;
                    // Save always inserts a new header row, so for a stored document only Modify,
                    // which edits the loaded row, is offered.
                    txtAssistMainCode.Text = AssistMainID;
                    //按钮显示
                    ToolStripButtonSave.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Every failure in Init ends here, including a missing header or a failed query,
                // and the form stays open.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            // Closes without checking for unsaved grid or header edits.
            try
            {
                //关闭窗体
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 保存辅料出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation failures are thrown as exceptions only so that the catch at the end
                // displays their text. An empty returner, or the blank warehouse entry with its
                // empty name, stops the save.
                if (string.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    throw new Exception("请选择或填写退料人信息！");
                }
                if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }
                //关闭编辑状态
                GridView.CloseEditor();
                //更新当前行
                GridView.UpdateCurrentRow();
                //验证明细行数据是否完整
                int intEmptyRows = 0;
                // CloseEditor and UpdateCurrentRow above push a value still being typed in the
                // focused cell into DS_TFF_AssistChild. Without them the checks and the save would
                // miss that last edit.
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        intEmptyRows = intEmptyRows + 1;
                    }
                }
                // If every row is nameless there is nothing to save. This also covers a table with
                // zero rows, where the count of empty rows (0) equals the row count (0).
                if (intEmptyRows == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }
                //验证数量是否都大于零
                decimal decNumber = 0;
                decimal decPrice = 0;
                // Only named rows are checked. TryParse leaves 0 when a value is DBNull, empty or
                // not numeric, so such rows fail the greater-than-zero test too. The reported
                // number is i + 1 over all rows, blank ones included: with rows [blank, X], a bad
                // X is reported as the 2nd.
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildNumber"].ToString(), out decNumber);
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildPrice"].ToString(), out decPrice);
                        if (decNumber <= 0 || decPrice <= 0)
                        {
                            throw new Exception("第" + (i+1) + "条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }
                //保存主表信息
                if (MessageBox.Show("您确定保存吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region 保存主表
                    // The header is always added as a new row, so this path serves documents not
                    // yet stored. AssistMainType is fixed at "4" for records written here, and
                    // ReportFetch prints that code back.
                    DataRow drMain = DS_TFF_AssistMain.TFF_AssistMain.NewRow();
                    drMain["AssistMainID"] = AssistMainID;
                    drMain["AssistMainCode"] = AssistMainID;
                    drMain["AssistMainType"] = "4";
                    drMain["OrderMainCode"] = txtOrderMianCode.Text;
                    drMain["OrderMainId"] = txtOrderMianCode.Tag;
                    // The invoice date is stored as a short date string in the current culture's
                    // format, without the time part.
                    drMain["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                    drMain["AssistMainYwy"] = txtAssistMainYwy.Text;
                    drMain["AssistMainCk"] = cmbAssistMainCk.Text;
                    drMain["AssistMainRemark"] = txtAssistMainRemark.Text;
                    // DateNow was captured when the form was constructed, so CreateDate records
                    // when the form opened, not when the save ran.
                    drMain["CreateDate"] = DateNow;
                    drMain["CreateUserCode"] = ClsSys.strLoginUserID;
                    drMain["CreateUserName"] = ClsSys.strLoginUserName;
                    DS_TFF_AssistMain.TFF_AssistMain.Rows.Add(drMain);
                    // The header is written here, and the child rows follow in a separate
                    // SaveDataSet call.
                    SystemDataService.SaveDataSet(DS_TFF_AssistMain);
                    #endregion
                    #region 保存子表信息
                    //给子表信息附下键值
                    string childId = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                    // GetID supplies the first new child ID and GetIDAddOne derives each following
                    // one, so named rows get successive IDs in grid order. Blank rows are removed,
                    // and i-- makes the loop revisit the index the next row has shifted into.
                    // Example: rows [A, blank, B] give A the first ID, drop the blank row, then B,
                    // now at index 1, gets the second ID.
                    for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                    {
                        if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                        {
                            // RemoveAt takes the row out of the table entirely rather than marking
                            // it Deleted, so it is not part of what SaveDataSet receives.
                            DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                            i--;
                        }
                        else
                        {
                            DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = childId;
                            // Each kept row is linked to this header through AssistMainID, which
                            // ReportFetch later joins on.
                            DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                            childId = ClsSys.GetIDAddOne(childId);
                        }
                    }
                    //将值插入到数据集中并保存，由系统自动生成编号
                    SystemDataService.SaveDataSet(DS_TFF_AssistChild);
                    #endregion
                    //提示是否打印
                    if (MessageBox.Show("保存成功，是否打印辅料退料单！", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Print reads the header and rows back from the database by AssistMainID,
                        // so it is offered only after both saves.
                        Print();
                    }
                    //修改成功返回退料主表界面
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 修改辅料信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void ToolStripButtonModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Same header and row checks as Save; only the returner message and the
                // confirmation text differ.
                if (string.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    throw new Exception("请选择或填写业务员信息！");
                }
                if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }
                //关闭编辑状态
                GridView.CloseEditor();
                //更新当前行
                GridView.UpdateCurrentRow();
                //验证明细行数据是否完整
                int intEmptyRows = 0;
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        intEmptyRows = intEmptyRows + 1;
                    }
                }
                if (intEmptyRows == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }
                //验证数量是否都大于零
                decimal decNumber = 0;
                decimal decPrice = 0;
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildNumber"].ToString(), out decNumber);
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildPrice"].ToString(), out decPrice);
                        if (decNumber <= 0 || decPrice <= 0)
                        {
                            throw new Exception("第" + (i+1) + "条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }
                //保存主表信息
                if (MessageBox.Show("您确定修改吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The stored header is reloaded into DS_TFF_AssistMain, which Init leaves
                    // empty on the edit path, and Rows[0] is then changed in place. A null
                    // AssistMainID is queried as an empty string, and a missing header makes
                    // Rows[0] throw.
                    string sql = "select * from TFF_AssistMain where AssistMainID='" + (AssistMainID ?? "").Replace("'", "''") + "'";
                    DataSet dszb = SystemDataService.GetDataSet(sql, "TFF_AssistMain");
                    DataManager.ImpDataSet(dszb.Tables[0], DS_TFF_AssistMain.TFF_AssistMain);
                    //修改字段信息
                    //订单编号
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["OrderMainCode"] = txtOrderMianCode.Text;
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["OrderMainId"] = txtOrderMianCode.Tag;
                    //开票日期
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                    //业务员
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainYwy"] = txtAssistMainYwy.Text;
                    //仓库
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainCk"] = cmbAssistMainCk.Text;
                    //备注
                    DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainRemark"] = txtAssistMainRemark.Text;
                    //更新数据库
                    SystemDataService.SaveDataSet(DS_TFF_AssistMain);
                    //删除子表明细
                    if (!string.IsNullOrEmpty(DeleteChildId))
                    {
                        // Rows removed by btnDelete_Click are deleted before the child rows are
                        // saved. DeleteChildId is already a list of quoted IDs such as 'a','b',
                        // ready for the IN clause.
                        sql = "delete from tff_assistchild where assistchildid in(" +
                            DeleteChildId + ")";
                        SystemDataService.ExeSQL(sql);
                    }
                    //修改子表信息
                    //给子表信息附下键值
                    string childId = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                    // Each named row is looked up in the database by its current AssistChildID,
                    // one query per row. A row found there keeps its ID. A row not found, such as
                    // one added with a random placeholder, gets the next generated ID and this
                    // document's AssistMainID. Blank rows are removed with the same index
                    // step-back as in Save.
                    for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                    {
                        if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                        {
                            DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                            i--;
                        }
                        else
                        {
                            //判断修改的是新增行列还是已存在的行列
                            sql = "select * from TFF_AssistChild where AssistChildID='" +
                                      DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"].ToString().Replace("'", "''") + "'";
                            dszb = SystemDataService.GetDataSet(sql, "TFF_AssistChild");
                            // No stored row with this ID means the row is new to the database.
                            if (dszb.Tables[0].Rows.Count <= 0)
                            {
                                DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = childId;
                                DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                                childId = ClsSys.GetIDAddOne(childId);
                            }
                        }
                    }
                    //将值插入到数据集中并保存，由系统自动生成编号
                    SystemDataService.SaveDataSet(DS_TFF_AssistChild);
                    //提示是否打印
                    if (MessageBox.Show("修改成功，是否打印辅料退料单！", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // As in Save, printing reads the just-written data back by AssistMainID.
                        Print();
                    }
                    //修改成功返回退料主表界面
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 退料人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssistMainYwy_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker's results are copied unconditionally, so whatever strUserName holds
                // after the dialog closes replaces the returner text. The order picker, by
                // contrast, keeps the old value on an empty result. Tag receives the user code,
                // but Save and Modify store only Text.
                FrmUserFind frmUserFind = new FrmUserFind();
                frmUserFind.ShowDialog();
                txtAssistMainYwy.Text = frmUserFind.strUserName;
                txtAssistMainYwy.Tag = frmUserFind.strUserCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 关联单据号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderMainCode_Click(object sender, EventArgs e)
        {
            try
            {
                //打开订单查询窗口，让用户选中关联的订单单号
                FrmOrderFind frmOrder = new FrmOrderFind();
                frmOrder.ShowDialog();
                // Only a non-empty code replaces the current order, so closing the finder without
                // a choice keeps the previous link.
                if (!string.IsNullOrEmpty(frmOrder.strOrderCoder))
                {
                    txtOrderMianCode.Text = frmOrder.strOrderCoder;
                    txtOrderMianCode.Tag = frmOrder.strOrderID;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 添加辅料明细单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The new row gets a random placeholder ID and zero amounts like the initial blank
                // rows. When Modify finds no stored row with that ID, it assigns a generated one.
                Random ran = new Random();
                //增加一行
                DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                dr["AssistChildID"] = ran.Next();
                dr["AssistChildNumber"] = 0;
                dr["AssistChildPrice"] = 0;
                dr["AssistChildJe"] = 0;
                DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 删除辅料明细单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With zero rows the message is shown instead of deleting anything.
                if (DS_TFF_AssistChild.TFF_AssistChild.Rows.Count > 0)
                {
                    //关闭编辑状态
                    GridView.CloseEditor();
                    //更新当前行
                    GridView.UpdateCurrentRow();

                    // Answering No leaves the rows unchanged.
                    if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    //辅料明细单ID
                    object idChild = GridView.GetRowCellValue(GridView.FocusedRowHandle, this.colAssistChildID);
                    // A focused row whose ID cell is empty or DBNull (its text is empty) is simply
                    // dropped from the grid and not recorded for database deletion.
                    if (string.IsNullOrEmpty(idChild.ToString()))
                    {
                        GridView.DeleteRow(GridView.FocusedRowHandle);
                    }
                    else
                    {
                        // The selection only gates the deletion; the row removed is the one that
                        // matches the focused row's ID, found by the table Select below.
                        int[] indexs = GridView.GetSelectedRows();
                        if (indexs != null && indexs[0] >= 0)
                        {
                            DataRow[] rows = DS_TFF_AssistChild.TFF_AssistChild.Select("AssistChildID='" + idChild + "'");
                            if (rows.Length > 0)
                            {
                                // Rows.Remove takes the row out without a Deleted state, so
                                // SaveDataSet never sees it. Instead its ID is recorded in
                                // DeleteChildId for Modify's delete statement; Save does not read
                                // DeleteChildId.
                                DS_TFF_AssistChild.TFF_AssistChild.Rows.Remove(rows[0]);
                                //记录下子表编号
                                if (string.IsNullOrEmpty(DeleteChildId))
                                {
                                    // The first ID gives 'x' and each later one appends ,'y',
                                    // building 'x','y' for an SQL IN list. Quotes inside an ID are
                                    // doubled.
                                    DeleteChildId = DeleteChildId + "'" + idChild.ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    DeleteChildId = DeleteChildId + ",'" + idChild.ToString().Replace("'", "''") + "'";
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("请选择您要删除的行！");
                        }
                    }
                 
                }
                else
                {
                    throw new Exception("没有数据进行删除！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// RepositoryItemButtonEdit中的按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the name column's button opens the lookup, and only while the view is
                // editable.
                if (GridView.FocusedColumn.Name == this.colAssistChildName.Name && GridView.OptionsBehavior.Editable)
                {
                    if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                    {
                        throw new Exception("请选择仓库！");
                    }
                    // The stock list is opened for the warehouse name shown in the combo, which is
                    // why a warehouse must be chosen first.
                    FrmAssistKuCunList frmKuCunList = new FrmAssistKuCunList(cmbAssistMainCk.Text);
                    frmKuCunList.ShowDialog();

                    // An empty AssistId means nothing was picked, and the row is left as it was. A
                    // pick fills only the identity and description cells; quantity, price and
                    // therefore amount keep their values.
                    if (!string.IsNullOrEmpty(frmKuCunList.AssistId))
                    {
                        //回显辅料信息
                        GridView.SetFocusedRowCellValue(colAssistID, frmKuCunList.AssistId);
                        //辅料名称
                        GridView.SetFocusedRowCellValue(colAssistChildName, frmKuCunList.AssistName);
                        //规格
                        GridView.SetFocusedRowCellValue(colAssistChildGg, frmKuCunList.AssistGg);
                        //单位
                        GridView.SetFocusedRowCellValue(colAssistChildDw, frmKuCunList.AssistDw);
                        //类型
                        GridView.SetFocusedRowCellValue(colAssistChildType, frmKuCunList.AssistType);
                        //等级
                        GridView.SetFocusedRowCellValue(colAssistChildLevel, frmKuCunList.AssistDj);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                #region 计算金额
                // Only quantity or price edits recompute the amount. Setting the amount raises
                // this event again for AssistChildJe, which fails this test, so it does not loop.
                // Empty or unparsable values count as 0: quantity 3 and price 2.5 give 7.5, while
                // an empty price gives 0.
                if (e.Column.FieldName == "AssistChildNumber" || e.Column.FieldName == "AssistChildPrice")
                {
                    decimal he = 0;
                    decimal he1 = 0;
                    decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildNumber").ToString(), out he);
                    decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildPrice").ToString(),out he1);
                    // The footer sums of quantity and amount, configured on the columns, pick up
                    // this new value.
                    GridView.SetFocusedRowCellValue(colAssistChildJe, he * he1);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 行号自动增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Writes 1-based row numbers into the indicator column, which InitializeComponent
                // sets to width 35. Negative handles, used for non-data rows, keep their default
                // text.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 打印相关处理

        //定义报表变量
        private GridppReport Report = new GridppReportClass();
        //声明各个字段
        IGRField Field公司名称 = null;
        /// <summary>
        /// These report field handles stay null until ReportInitialize resolves them by name;
        /// ReportFetch then writes through them for each record.
        /// </summary>
        IGRField Field单据号 = null;
        IGRField Field订单编号 = null;
        IGRField Field辅料类型 = null;
        IGRField Field开票日期 = null;
        IGRField Field供应商或客户名称 = null;
        IGRField Field业务员或领料人或退货人或退料人 = null;
        IGRField Field发票类型 = null;
        IGRField Field仓库 = null;
        IGRField Field领料工序 = null;
        IGRField Field是否补片领料 = null;
        IGRField Field退款方式 = null;
        IGRField Field主表备注 = null;
        IGRField Field辅料名称 = null;
        IGRField Field规格 = null;
        IGRField Field单位 = null;
        IGRField Field类型 = null;
        IGRField Field等级 = null;
        IGRField Field数量 = null;
        IGRField Field单价 = null;
        IGRField Field金额 = null;
        IGRField Field子表备注 = null;

        /// <summary>
        /// 打印辅料退料单：载入模板辅料退料单.grf并预览
        /// </summary>
        private void Print()
        {
            // ReportPrint.Preview receives the shared Report, the template name and both
            // callbacks. ReportFetch depends on the handles that ReportInitialize obtains, so it
            // has to be called after it.
            ReportPrint.Preview(Report, "辅料退料单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 报表初始化
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Each name passed to FieldByName must match a field defined in the loaded report
                // template.
                Field公司名称 = Report.FieldByName("Field公司名称");
                Field单据号 = Report.FieldByName("Field单据号");
                Field订单编号 = Report.FieldByName("Field订单编号");
                Field辅料类型 = Report.FieldByName("Field辅料类型");
                Field开票日期 = Report.FieldByName("Field开票日期");
                Field供应商或客户名称 = Report.FieldByName("Field供应商或客户名称");
                Field业务员或领料人或退货人或退料人 = Report.FieldByName("Field业务员或领料人或退货人或退料人");
                Field发票类型 = Report.FieldByName("Field发票类型");
                Field仓库 = Report.FieldByName("Field仓库");
                Field领料工序 = Report.FieldByName("Field领料工序");
                Field是否补片领料 = Report.FieldByName("Field是否补片领料");
                Field退款方式 = Report.FieldByName("Field退款方式");
                Field主表备注 = Report.FieldByName("Field主表备注");
                Field辅料名称 = Report.FieldByName("Field辅料名称");
                Field规格 = Report.FieldByName("Field规格");
                Field单位 = Report.FieldByName("Field单位");
                Field类型 = Report.FieldByName("Field类型");
                Field等级 = Report.FieldByName("Field等级");
                Field数量 = Report.FieldByName("Field数量");
                Field单价 = Report.FieldByName("Field单价");
                Field金额 = Report.FieldByName("Field金额");
                Field子表备注 = Report.FieldByName("Field子表备注");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //读取数据源赋值
        private void ReportFetch()
        {
            try
            {
                // Fetching uses its own service instance rather than the SystemDataService field.
                SysDataService.SysDataService service1 = new SysDataService.SysDataService();
                //执行
                DataTable dt = null;
                string sql = null;
                string id = this.AssistMainID;
                sql = "";
                // The left outer join yields one row per child row with the header columns
                // repeated. A header with no child rows still yields one row whose child columns
                // print as empty text.
                sql += " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                sql += " where t.assistmainid = '" + (id ?? "").Replace("'", "''") + "'";
                sql += " order by t.assistmainkpdate desc";

                dt = service1.GetDataSet(sql, "Table").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each joined row becomes one detail record: Append opens it, the fields
                        // below are set, and Post commits it. The header values are repeated on
                        // every record.
                        Report.DetailGrid.Recordset.Append();
                        //主表
                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = dt.Rows[i]["AssistMainCode"].ToString();
                        Field订单编号.AsString = dt.Rows[i]["OrderMainCode"].ToString();
                        // Prints the stored type code, "4" for records saved by this form, not a
                        // text label.
                        Field辅料类型.AsString = dt.Rows[i]["AssistMainType"].ToString();
                        Field开票日期.AsString = dt.Rows[i]["AssistMainKpDate"].ToString();
                        Field供应商或客户名称.AsString = dt.Rows[i]["AssistMainGys"].ToString();
                        Field业务员或领料人或退货人或退料人.AsString = dt.Rows[i]["AssistMainYwy"].ToString();
                        Field发票类型.AsString = dt.Rows[i]["AssistMainFplx"].ToString();
                        Field仓库.AsString = dt.Rows[i]["AssistMainCk"].ToString();
                        Field领料工序.AsString = dt.Rows[i]["AssistMainLlgx"].ToString();
                        Field是否补片领料.AsString = dt.Rows[i]["AssistMainBpll"].ToString();
                        Field退款方式.AsString = dt.Rows[i]["AssistMainTkfs"].ToString();
                        Field主表备注.AsString = dt.Rows[i]["AssistMainRemark"].ToString();
                        //子表
                        Field辅料名称.AsString = dt.Rows[i]["AssistChildName"].ToString();
                        Field规格.AsString = dt.Rows[i]["AssistChildGg"].ToString();
                        Field单位.AsString = dt.Rows[i]["AssistChildDw"].ToString();
                        Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();

                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // No rows for this AssistMainID, as with a null ID or a document that was
                    // never stored, ends with this message instead of any records.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
