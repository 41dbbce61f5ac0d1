/*
 * Lets a user enter a new materials-receipt document or edit an existing one, made of one header
 * record and a grid of detail lines, and optionally print it. The constructor stores the document
 * ID. Load then calls Init, which fills the two dictionary drop-downs and either creates ten blank
 * detail rows and a new ID (new mode) or loads the stored header and details (edit mode). Init
 * shows only one of the two toolbar actions: Save inserts a new header and all non-blank lines,
 * and Modify updates the header, deletes the lines collected by the delete button, and inserts
 * lines not yet in the database. Both actions validate the same rules and then offer Print, which
 * fills the report through the ReportInitialize and ReportFetch callbacks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 辅料入库
    /// </summary>
    public partial class FrmAssistInEdit : Form
    {
        /// <summary>
        /// Shared data service field. Load assigns it, Init reads it, and the save, modify and
        /// lookup paths reuse the same field.
        /// </summary>
        SysDataService.SysDataService SystemDataService = null;             //系统数据服务
        /// <summary>
        /// Null or empty means a new document. Init replaces it with a generated ID in new mode.
        /// This value becomes both AssistMainID and AssistMainCode on save.
        /// </summary>
        string AssistMainID = null;                                         //辅料主表ID
        /// <summary>
        /// Set once when the form is constructed, not when saving. Save writes it as CreateDate, so
        /// the record carries the time the form was opened.
        /// </summary>
        DateTime DateNow = DateTime.Now;                                     //当前时间
        /// <summary>
        /// Running SQL list of quoted, escaped child IDs removed in the grid, such as 'a','b'.
        /// btnDelete_Click appends to it, and Modify places it inside an IN (...) clause.
        /// </summary>
        string DeleteChildId = null;                                        //删除辅料子表的ＩＤ
        /// <summary>
        /// One report object per form. Print, ReportInitialize and ReportFetch all work on this
        /// instance.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Each IGRField below stays null until ReportInitialize looks it up by name in the loaded
        /// template. ReportFetch writes into them, so they must be bound before fetching.
        /// </summary>
        grproLib.IGRField Field公司名称 = null;     //打印字段公司名称
        grproLib.IGRField Field单据号 = null;     //打印字段单据号
        grproLib.IGRField Field订单编号 = null;     //打印字段订单编号
        grproLib.IGRField Field辅料类型 = null;     //打印字段辅料类型
        grproLib.IGRField Field开票日期 = null;     //打印字段开票日期
        grproLib.IGRField Field供应商或客户名称 = null;     //打印字段供应商或客户名称
        grproLib.IGRField Field业务员或领料人或退货人或退料人 = null;     //打印字段业务员或领料人或退货人或退料人
        grproLib.IGRField Field发票类型 = null;     //打印字段发票类型
        grproLib.IGRField Field仓库 = null;     //打印字段仓库
        grproLib.IGRField Field领料工序 = null;     //打印字段领料工序
        grproLib.IGRField Field是否补片领料 = null;     //打印字段是否补片领料
        grproLib.IGRField Field退款方式 = null;     //打印字段退款方式
        grproLib.IGRField Field主表备注 = null;     //打印字段主表备注
        grproLib.IGRField Field辅料名称 = null;     //打印字段辅料名称
        grproLib.IGRField Field规格 = null;     //打印字段规格
        grproLib.IGRField Field单位 = null;     //打印字段单位
        grproLib.IGRField Field类型 = null;     //打印字段类型
        grproLib.IGRField Field等级 = null;     //打印字段等级
        grproLib.IGRField Field数量 = null;     //打印字段数量
        grproLib.IGRField Field单价 = null;     //打印字段单价
        grproLib.IGRField Field金额 = null;     //打印字段金额
        grproLib.IGRField Field子表备注 = null;     //打印字段子表备注

        /// <summary>
        /// A null or empty id opens the form in new mode; any other value is treated as an existing
        /// AssistMainID to load.
        /// </summary>
        public FrmAssistInEdit(string id)
        {
            try
            {
                InitializeComponent();
                // Only the ID is stored here. No data is read until the Load event runs Init.
                AssistMainID = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmAssistInEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The field must be set before Init, because Init reads SystemDataService from the
                // field rather than taking it as a parameter.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    Init(AssistMainID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 初始化界面显示信息
        /// </summary>
        private void Init(string id)
        {
            try
            {
                string mainId = id;

                // Invoice-type options are the dictionary children of the entry with DictFlag 5
                // and DictType 21.
                DataSet FplxDs = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='5' and DictType='21')", "Fplx");
                //发票类型下拉信息
                FplxDs.Tables[0].Rows.Add(new string[] { "0", "" });
                // The ComboBox binds to the table's DefaultView, so this sort order is the order
                // shown in the list, blank entry included.
                FplxDs.Tables[0].DefaultView.Sort = "DictID asc";
                // DisplayMember and ValueMember are set after DataSource. Save and Modify store
                // the combo's Text (the DictName), not the DictID value.
                cmbAssistMainFplx.DataSource = FplxDs.Tables[0];
                cmbAssistMainFplx.DisplayMember = "DictName";
                cmbAssistMainFplx.ValueMember = "DictID";

                //仓库下拉信息
                DataSet DataSetCk = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
                // Adds the same blank "0" entry as above, so the warehouse list also has an empty
                // choice. Save and Modify reject it, because they require cmbAssistMainCk.Text to
                // be non-empty.
                DataSetCk.Tables[0].Rows.Add(new string[] { "0", "" });
                DataSetCk.Tables[0].DefaultView.Sort = "DictID asc";
                cmbAssistMainCk.DataSource = DataSetCk.Tables[0];
                cmbAssistMainCk.DisplayMember = "DictName";
                cmbAssistMainCk.ValueMember = "DictID";

                // Random numbers only give blank rows a non-empty placeholder AssistChildID. Save
                // replaces every surviving placeholder, and Modify replaces any ID not found in
                // TFF_AssistChild.
                Random randomNumberID = new Random();

                // New mode when there is no ID to load.
                if (string.IsNullOrEmpty(mainId))
                {
                    //点击新增时加载10行空行
                    DataRow dr = null;
                    // Starts the grid with ten empty lines. Rows whose AssistChildName stays empty
                    // are dropped at save time, so unused lines are harmless.
                    for (int i = 0; i < 10; i++)
                    {
                        dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                        dr["AssistChildID"] = randomNumberID.Next();
                        // Number, price and amount start at 0 so the footer sums and the amount
                        // calculation have numeric values from the start.
                        dr["AssistChildNumber"] = 0;
                        dr["AssistChildPrice"] = 0;
                        dr["AssistChildJe"] = 0;
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
                    }
                    // Asks the service for the next ID of AssistMainID in TFF_AssistMain, using
                    // the prefix argument "FL". The read-only code box then shows it.
                    AssistMainID = SystemDataService.GetID("AssistMainID", "TFF_AssistMain", "FL");
                    txtAssistMainCode.Text = AssistMainID;
                    // In new mode only Save stays visible. Edit mode hides Save instead, so each
                    // path has exactly one commit action.
                    ToolStripButtonModify.Visible = false;
                }
                else
                {
                    #region 显示辅料子表信息
                    //显示辅料子表信息
                    string childStrSql;

                    childStrSql = "select * from TFF_AssistChild where AssistMainID='" + EscapeSql(mainId) + "'";
                    DataSet ChildDs = SystemDataService.GetDataSet(childStrSql, "TFF_AssistChild");
                    // Copies the stored detail rows into the typed table bound to the grid. Rows
                    // loaded this way keep their database IDs, which Modify uses to tell existing
                    // lines from new ones.
                    DataManager.ImpDataSet(ChildDs.Tables[0], DS_TFF_AssistChild.TFF_AssistChild);
                    #endregion
                    //TFF_AssistMain辅料主表数据集加载
                    //辅料主表SQL语句
                    string mainStrSql;

                    mainStrSql = "select * from TFF_AssistMain where AssistMainID='" + EscapeSql(mainId) + "'";
                    DataSet MainDs = SystemDataService.GetDataSet(mainStrSql, "TFF_AssistMain");

                    // Assumes the header exists. If the query returns no row, Rows[0] throws and
                    // the catch shows the message, leaving the header fields unfilled.
                    dtpAssistMainKpDate.Value = (DateTime)MainDs.Tables[0].Rows[0]["AssistMainKpDate"];
                    txtAssistMainYwy.Text = MainDs.Tables[0].Rows[0]["AssistMainYwy"].ToString();
                    txtAssistMainGys.Text = MainDs.Tables[0].Rows[0]["AssistMainGys"].ToString();
                    // DropDownList combos only accept text that matches an item, so a stored name
                    // missing from the dictionary leaves the selection as it was.
                    cmbAssistMainFplx.Text = MainDs.Tables[0].Rows[0]["AssistMainFplx"].ToString();
                    cmbAssistMainCk.Text = MainDs.Tables[0].Rows[0]["AssistMainCk"].ToString();
                    txtAssistMainRemark.Text = MainDs.Tables[0].Rows[0]["AssistMainRemark"].ToString();

                    AssistMainID = mainId;
                    txtAssistMainCode.Text = AssistMainID;

                    // Edit mode keeps only Modify visible.
                    ToolStripButtonSave.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in Init is only shown. The form stays open, with whatever was filled
                // before the error.
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing does not save. Unsaved grid and header edits are discarded.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 辅料保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证
                //业务员验证
                if (string.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    throw (new Exception("请选择或填写业务员信息！"));
                }
                //供应商验证
                if (string.IsNullOrEmpty(txtAssistMainGys.Text))
                {
                    throw (new Exception("请选择或填写供应商信息！"));
                }
                //仓库验证
                if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw (new Exception("请选择仓库信息！"));
                }

                //强制结束单元格编辑状态
                GridView.CloseEditor();
                // CloseEditor plus UpdateCurrentRow push any value still being typed into the
                // DataTable. Without this, the checks below would read the cell's old value.
                GridView.UpdateCurrentRow();

                //空记录判定
                int countNull = 0;
                // Counts lines with an empty AssistChildName. Such lines count as unused rather
                // than invalid.
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        countNull++;
                    }
                }
                //如果没有添加辅料明细信息
                if (countNull == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw (new Exception("请填写辅料明细信息！"));
                }
                decimal number = 0;
                decimal price = 0;
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        // A value that does not parse leaves number or price at 0, so a
                        // non-numeric cell fails the check below just like a zero.
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildNumber"].ToString(),out number);
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildPrice"].ToString(),out price);
                        if (number <= 0 || price <= 0)
                        {
                            // The reported position is i+1 over all grid rows, blank ones
                            // included. For example, a bad third row gives "第3条" even if row 2 was
                            // empty.
                            throw new Exception("第"+(i+1)+"条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }

                #endregion

                if (MessageBox.Show("您确定保存吗？",
                        ClsSys.strMessage, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Save always builds a new header row, so this path only inserts. Existing
                // documents go through Modify.
                DataRow drMain = DS_TFF_AssistMain.TFF_AssistMain.NewRow();
                drMain["AssistMainID"] = AssistMainID;
                drMain["AssistMainCode"] = AssistMainID;
                // Type "1" is written for every header saved by this form.
                drMain["AssistMainType"] = "1";
                // The invoice date is stored as the culture-formatted short date string, not as
                // the DateTime value.
                drMain["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                drMain["AssistMainGys"] = txtAssistMainGys.Text;
                drMain["AssistMainYwy"] = txtAssistMainYwy.Text;
                drMain["AssistMainFplx"] = cmbAssistMainFplx.Text;
                drMain["AssistMainCk"] = cmbAssistMainCk.Text;
                drMain["AssistMainRemark"] = txtAssistMainRemark.Text;
                drMain["CreateDate"] = DateNow;
                drMain["CreateUserCode"] = ClsSys.strLoginUserID;
                drMain["CreateUserName"] = ClsSys.strLoginUserName;

                DS_TFF_AssistMain.TFF_AssistMain.Rows.Add(drMain);
                //保存辅料主表
                SystemDataService.SaveDataSet(DS_TFF_AssistMain);

                // Gets one starting child ID. Each kept line then takes the current value and
                // advances it with GetIDAddOne, so the lines get consecutive IDs.
                string strChildId = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                //保存辅料子表
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    //如果辅料信息为空则删除
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        // Blank lines are removed from the table before saving, so they never
                        // reach the database.
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                        // RemoveAt shifts the later rows down one index. Stepping i back keeps the
                        // next row from being skipped. For rows [A, blank, B]: A gets id1 at i=0;
                        // the blank row is removed at i=1 and i drops back to 0; B then takes id2
                        // at i=1.
                        i--;//删除操作后要求重新执行当前循环，记数器减1
                        continue;
                    }
                    // Overwrites the random placeholder ID and ties the line to this header.
                    DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = strChildId;
                    DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                    strChildId = ClsSys.GetIDAddOne(strChildId);
                }
                SystemDataService.SaveDataSet(DS_TFF_AssistChild);

                //保存成功后打印单据
                if (MessageBox.Show("保存成功，是否打印辅料入库单！",
                      ClsSys.strMessage, MessageBoxButtons.YesNo,
                      MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Print runs after both saves have succeeded, so ReportFetch can read the new
                    // rows back from the database.
                    Print();
                }
                // Closes only on success. Validation errors land in the catch and keep the form
                // open for correction.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 辅料修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证
                //业务员验证
                if (string.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    throw (new Exception("请选择或填写业务员信息！"));
                }
                //供应商验证
                if (string.IsNullOrEmpty(txtAssistMainGys.Text))
                {
                    throw (new Exception("请选择或填写供应商信息！"));
                }
                //仓库验证
                if (string.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw (new Exception("请选择仓库信息！"));
                }

                //强制结束单元格编辑状态
                GridView.CloseEditor();
                // Same commit of the active cell as in Save, for the same reason.
                GridView.UpdateCurrentRow();

                //空记录判定
                int countNull = 0;
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        countNull++;
                    }
                }
                //如果没有添加辅料明细信息
                if (countNull == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw (new Exception("请填写辅料明细信息！"));
                }
                decimal number = 0;
                decimal price = 0;
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        // A value that does not parse leaves number or price at 0, so a
                        // non-numeric cell fails the check below just like a zero.
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildNumber"].ToString(), out number);
                        decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildPrice"].ToString(), out price);
                        if (number <= 0 || price <= 0)
                        {
                            // The reported position is i+1 over all grid rows, blank ones
                            // included.
                            throw new Exception("第" + (i + 1) + "条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }

                #endregion

                if (MessageBox.Show("您确定修改吗？",
                      ClsSys.strMessage, MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                //保存辅料主表信息
                string sqlMain = "select * from TFF_AssistMain where AssistMainID='" + EscapeSql(AssistMainID) + "'";
                // Reloads the stored header into the typed set and edits its first row in place,
                // so the save updates that row instead of inserting a new one.
                DataSet dsMain = SystemDataService.GetDataSet(sqlMain, "TFF_AssistMain");
                DataManager.ImpDataSet(dsMain.Tables[0], DS_TFF_AssistMain.TFF_AssistMain);
                // Only these six header columns change. Type, code and the creation fields keep
                // their stored values.
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainGys"] = txtAssistMainGys.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainYwy"] = txtAssistMainYwy.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainFplx"] = cmbAssistMainFplx.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainCk"] = cmbAssistMainCk.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainRemark"] = txtAssistMainRemark.Text;
                SystemDataService.SaveDataSet(DS_TFF_AssistMain);
                //删除辅料子表
                if (!string.IsNullOrEmpty(DeleteChildId))
                {
                    // Deletes the lines removed through btnDelete_Click in one statement, with the
                    // ID list built there. The grid's DataTable no longer holds those rows, so
                    // SaveDataSet would not delete them.
                    sqlMain = "delete from tff_assistchild where assistchildid in(" + DeleteChildId + ")";
                    SystemDataService.ExeSQL(sqlMain);
                }

                //主键ID声明
                string strChildId = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");
                //保存辅料子表信息
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    //如果辅料信息为空则删除
                    if (string.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        // Blank lines are removed before saving; stepping i back keeps the next
                        // row from being skipped.
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                        i--;//删除操作后要求重新执行当前循环，记数器减1
                        continue;
                    }
                    // Checks whether this line's ID already exists in the database. Lines loaded
                    // in Init match, while rows added here carry random placeholder IDs that
                    // normally do not.
                    sqlMain = "select * from TFF_AssistChild where AssistChildID='" + EscapeSql(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"].ToString()) + "'";
                    dsMain = SystemDataService.GetDataSet(sqlMain, "TFF_AssistChild");
                    // No stored row means a new line. It gets a sequential ID and the header ID;
                    // existing lines keep both.
                    if (dsMain.Tables[0].Rows.Count <= 0)
                    {
                        DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = strChildId;
                        DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                        strChildId = ClsSys.GetIDAddOne(strChildId);
                    }
                }
                // The typed set now holds loaded rows, possibly edited, plus new rows. How each
                // row is written depends on the service and the row states.
                SystemDataService.SaveDataSet(DS_TFF_AssistChild);

                //保存成功后打印单据
                if (MessageBox.Show("修改成功，是否打印辅料入库单！",
                      ClsSys.strMessage, MessageBoxButtons.YesNo,
                      MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Print runs after the header and detail saves and reads the stored data back.
                    Print();
                }

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 业务员查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssistMainYwy_Click(object sender, EventArgs e)
        {
            try
            {
                FrmUserFind userQryFrm = new FrmUserFind();
                // The returned values are copied whether or not a user was picked, so closing the
                // dialog without a choice may clear the field.
                userQryFrm.ShowDialog();
                txtAssistMainYwy.Text = userQryFrm.strUserName;
                // Tag keeps the user code next to the displayed name. Save and Modify store only
                // the Text.
                txtAssistMainYwy.Tag = userQryFrm.strUserCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 供应商查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssistMainGys_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCustomerFind custFrm = new FrmCustomerFind();
                // The flag tells the shared customer finder form to act as a supplier lookup.
                custFrm.strFrmFlag = "Supplier";
                custFrm.ShowDialog();
                // As with the clerk field, only Text is stored on save; Tag holds the code
                // returned by the dialog.
                txtAssistMainGys.Tag = custFrm.strCustCode;
                txtAssistMainGys.Text = custFrm.strCustName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 新增辅料明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Random randomNumberID = new Random();

                DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                // New lines get a random non-negative placeholder ID. A non-empty ID sends them
                // through the Select-and-remove branch in btnDelete_Click, and Modify treats them
                // as new lines.
                dr["AssistChildID"] = randomNumberID.Next();
                // Zero defaults match the rows created in Init, so the amount column and footer
                // sums start numeric.
                dr["AssistChildNumber"] = 0;
                dr["AssistChildPrice"] = 0;
                dr["AssistChildJe"] = 0;
                DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除辅料明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DS_TFF_AssistChild.TFF_AssistChild.Rows.Count > 0)
                {
                    // Commits any pending cell edit before reading the focused row's ID.
                    GridView.CloseEditor();
                    GridView.UpdateCurrentRow();
                    if (MessageBox.Show("您确定要删除选中的明细单信息吗？",
                          ClsSys.strMessage, MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    //要删除的辅料子表ID
                    string DeleteChildID = (GridView.GetRowCellValue(GridView.FocusedRowHandle, colAssistChildID)).ToString();
                    //如果为空直接删除
                    if (string.IsNullOrEmpty(DeleteChildID))
                    {
                        // A line with no ID has never been stored, so it is only deleted from the
                        // grid and nothing is recorded for the database.
                        GridView.DeleteRow(GridView.FocusedRowHandle);
                    }
                    else
                    {
                        int[] i = GridView.GetSelectedRows();
                        // Requires a selected data row. Negative handles mark special rows, not
                        // data rows.
                        if (i != null && i.Length > 0 && i[0] >= 0)
                        {
                            // Locates the row in the typed table by its ID, so the table row is
                            // found independently of grid row handles.
                            DataRow[] dr = DS_TFF_AssistChild.TFF_AssistChild.Select("AssistChildID='" + DeleteChildID + "'");
                            if (dr.Length > 0)
                            {
                                // Rows.Remove takes the row out of the table instead of marking it
                                // deleted. That is why its ID is also recorded in DeleteChildId,
                                // for Modify to delete explicitly.
                                DS_TFF_AssistChild.TFF_AssistChild.Rows.Remove(dr[0]);
                                if (string.IsNullOrEmpty(DeleteChildId))
                                {
                                    // The first entry has no leading comma, and later ones add
                                    // ",'id'", so the string stays a valid IN list.
                                    DeleteChildId = DeleteChildId + "'" + EscapeSql(DeleteChildID) + "'";
                                }
                                else
                                {
                                    DeleteChildId = DeleteChildId + ",'" + EscapeSql(DeleteChildID) + "'";
                                }
                            }
                        }
                        else
                        {
                            throw (new Exception("请选择您要删除的行！"));
                        }
                    }
                }
                else
                {
                    // An empty table gives a message instead of trying to delete.
                    throw (new Exception("没有数据进行删除！"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 辅料项目选取按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Opens the picker only for the name column and only while the view is editable.
                if (GridView.FocusedColumn.Name == "colAssistChildName" && GridView.OptionsBehavior.Editable == true)
                {
                    FrmAssistFind frmAssist = new FrmAssistFind();
                    frmAssist.ShowDialog();
                    // An empty AssistId means nothing was picked, so the row is left as it was.
                    if (!string.IsNullOrEmpty(frmAssist.AssistId))
                    {
                        // Copies the chosen item's ID and five descriptive values into the focused
                        // row. The spec, unit, type and level columns are read-only, so this
                        // picker is how they get filled.
                        GridView.SetFocusedRowCellValue(colAssistID, frmAssist.AssistId);
                        GridView.SetFocusedRowCellValue(colAssistChildName, frmAssist.AssistName);
                        GridView.SetFocusedRowCellValue(colAssistChildGg, frmAssist.AssistGg);
                        GridView.SetFocusedRowCellValue(colAssistChildDw, frmAssist.AssistDw);
                        GridView.SetFocusedRowCellValue(colAssistChildType, frmAssist.AssistType);
                        GridView.SetFocusedRowCellValue(colAssistChildLevel, frmAssist.AssistDj);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only quantity and price edits trigger the recalculation. Writing the amount
                // fires this handler again for the AssistChildJe column, which this check ignores,
                // so it does not loop.
                if (e.Column.FieldName == "AssistChildNumber" || e.Column.FieldName == "AssistChildPrice")
                {
                    decimal number = 0;
                    decimal price = 0;
                    // Both values are read fresh from the focused row; either one that fails to
                    // parse counts as 0.
                    decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildNumber").ToString(), out number);
                    decimal.TryParse(GridView.GetFocusedRowCellValue("AssistChildPrice").ToString(), out price);
                    // Amount = quantity × price. For example, 3 × 2.5 gives 7.5, and the footer
                    // sum on this column updates from it.
                    GridView.SetFocusedRowCellValue(colAssistChildJe, number * price);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 行号指示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Numbers only data rows. Negative handles are special rows and keep the default
                // indicator.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    // Row handles start at 0, so handle 0 is shown as row 1.
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印辅料入库单：载入模板辅料入库单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the report, the template name and both callbacks to the shared preview
            // helper. ReportInitialize binds the fields that ReportFetch fills.
            ReportPrint.Preview(Report, "辅料入库单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 报表公用区,获取报表打印的字段名
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Each lookup uses the field name defined in the template. Names not found in the
                // template leave nothing usable for ReportFetch to fill.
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
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 公用区
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // This local variable shadows the form's field for the rest of the method, so the
                // fetch runs on its own service instance.
                SysDataService.SysDataService SystemDataService = new SysDataService.SysDataService();
                DataTable dt = null;
                string strSql = null;
                string MainID = AssistMainID;

                strSql = "";
                // The left join gives one row per detail line. A header with no lines still yields
                // one row, with the child columns empty.
                strSql += " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                // Filters by this form's document ID, which Init set and both saves used.
                strSql += " where t.assistmainid = '" + EscapeSql(MainID) + "'";
                strSql += " order by t.assistmainkpdate desc";

                dt = SystemDataService.GetDataSet(strSql, "Table").Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each result row becomes one report detail record. The header values
                        // repeat on every record, with the line values beside them.
                        Report.DetailGrid.Recordset.Append();
                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = dt.Rows[i]["AssistMainCode"].ToString();
                        Field订单编号.AsString = dt.Rows[i]["OrderMainCode"].ToString();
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
                        Field辅料名称.AsString = dt.Rows[i]["AssistChildName"].ToString();
                        Field规格.AsString = dt.Rows[i]["AssistChildGg"].ToString();
                        Field单位.AsString = dt.Rows[i]["AssistChildDw"].ToString();
                        Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();
                        // Post commits the values written since Append as one record. Each record
                        // needs its own Append and Post pair.
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // No row means nothing was stored under this ID. The catch below shows the
                    // message and the report gets no records.
                    throw (new Exception("未找到打印相关数据，请查证！"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
