/*
 * Edits one damage slip, which is a header row in TFF_FoundationStoreMain plus detail lines in
 * TFF_FoundationStoreChild, both held in typed datasets, with the lines bound to the grid. On load
 * the form fills the warehouse and unit lists and caches TF_Foundation for size lookups. It then
 * either starts a blank slip with 50 placeholder lines and a new "YP" number, or loads the slip
 * named by strFounInMainID. During editing, picking a raw glass fills the line, and leaving the
 * quantity column recomputes area and amount. An Add save stamps real IDs and checks and lowers
 * stock for each raw glass before writing the slip; an Update save stamps only new lines and first
 * deletes the lines queued in strChildID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Class;
using SylaDex.Entity;
using SylaDex.SysDataService;
using DevExpress.XtraEditors.Repository;

namespace SylaDex
{
    public partial class FrmFoundationBaoSunEdit : Form
    {
        #region "定义数据源"

        /// <summary>
        /// Load and save branch only on "Add" and "Update", so the caller must set it before the
        /// form loads; any other value shows a locked, empty slip. The Update button switches it to
        /// "Update".
        /// </summary>
        public string strFlag = string.Empty; //标志位,用于控制是Add,还是Update,还是Delete
        /// <summary>
        /// For Update the caller sets this before load to choose the slip. An Add save overwrites
        /// it with the key that was actually used.
        /// </summary>
        public string strFounInMainID = String.Empty; //选定的外购单号
        /// <summary>
        /// Holds already quoted, comma-separated IDs that btnDeleteCount_Click appends and the save
        /// splices into an IN clause. The starting "'0'" is the marker the save compares against to
        /// decide whether any delete is needed.
        /// </summary>
        public string strChildID = "'0'"; //存储要删除子表明细的内部码

        //基础数据源
        DataSet dsFounAll = new DataSet();

        #endregion

        #region "基本操作"

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmFoundationBaoSunEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 返回按钮事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits still held in the bound datasets are not written.
            Close();
        }

        #endregion

        #region "加载方法"

        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFoundationBaoSunEdit_Load(object sender, EventArgs e)
        {
            // Starts locked so that an existing slip opens read-only until the Update button is
            // pressed; the Add branch below unlocks it.
            ReadOnlyTrue();
            // Every lookup, including the unit list near the end, must run inside this block
            // because the service is disposed when the block ends.
            using (SysDataService.SysDataService fcda = new SysDataService.SysDataService())
            {
                //填充仓库列表
                DataSet ds = fcda.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
                DataRowCollection rows = ds.Tables[0].Rows;
                // Adds a row with DictID "0" and an empty name so the combo has an empty choice.
                // Clear sets the text to empty, and save refuses a slip whose warehouse text is
                // empty.
                rows.Add(new object[] { "0", "" });
                ds.Tables[0].DefaultView.Sort = "DictID asc";
                // Binding the table lets the combo show its DefaultView, so the sort set just
                // above applies to the list.
                cmbStore.DataSource = ds.Tables[0];//绑定数据源
                cmbStore.DisplayMember = "DictName";
                cmbStore.ValueMember = "DictID";

                // 基础数据更新
                dsFounAll = fcda.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                if (strFlag == "Add")
                {
                    // A new slip is already editable, so the Update button is hidden.
                    tlsbtnUpdate.Visible = false;
                    Clear();
                    ReadOnlyFalse();
                    dtpAddDate.Focus();

                    //处理主表数据
                    txtPoCode.Text = fcda.GetID("FounInMainID", "TFF_FoundationStoreMain", "YP");

                    //初始化子表数据
                    for (int i = 0; i < 50; i++)
                    {
                        // Fifty blank lines are made with placeholder IDs "0" to "49". Save later
                        // drops every line without a raw glass name and gives the remaining lines
                        // real IDs.
                        DataRow drNew = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
                        drNew["FounInChildID"] = i.ToString();
                        drNew["FounInChildCode"] = i.ToString();
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(drNew);
                    }
                }
                else if (strFlag == "Update")
                {
                    //更新外购单主表数据
                    DataSet dsPO = fcda.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreMain");
                    // Cleared before the import so that loading again does not stack the rows of
                    // two slips.
                    dS_TFF_FoundationStoreMain1.Clear();
                    DataManager.ImpDataSet(dsPO.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);

                    // Header fields are copied from the first row returned for the slip ID into
                    // the text boxes, date picker and combo.
                    txtPoCode.Text = dsPO.Tables[0].Rows[0]["FounInMainCode"].ToString();
                    dtpAddDate.Value = Convert.ToDateTime(dsPO.Tables[0].Rows[0]["FounInMainDate"].ToString());
                    // The stored warehouse value is given as a string; the combo only selects an
                    // entry when it matches a DictID value in the bound table.
                    cmbStore.SelectedValue = dsPO.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString();
                    txtBusinessUser.Text = dsPO.Tables[0].Rows[0]["FounInMainHandPersion"].ToString();
                    txtPoRemark.Text = dsPO.Tables[0].Rows[0]["FounInMainRemark"].ToString();

                    //更新外购单子表数据
                    DataSet dsPOCaigou = fcda.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreChild");
                    // The lines loaded here keep their FounInMainID, which is what lets the Update
                    // save tell them apart from lines added later.
                    dS_TFF_FoundationStoreChild1.Clear();
                    DataManager.ImpDataSet(dsPOCaigou.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);
                }

                RepositoryItemLookUpEdit luedit = new RepositoryItemLookUpEdit();
                // Index 5 follows the designer's Columns.AddRange order, counting from zero: ID,
                // Code, MainID, FounID, FounName, Unit. So the lookup editor lands on the unit
                // column, and reordering that list changes which column receives it.
                gridView1.Columns[5].ColumnEdit = luedit;//将luedit权限给gridView1是因为luedit编辑器为gridView1包含的列  

                //填充单位表格列表
                DataSet dstypeLook = fcda.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ", "TF_Unit");
                // The aliased column serves as both display and value, so a cell stores the unit
                // text itself. FocusedColumnChanged later compares that text against fixed unit
                // names.
                luedit.DataSource = dstypeLook.Tables[0];//绑定数据源
                luedit.DisplayMember = "单位";
                luedit.ValueMember = "单位";//这个就是你获取到的数据
                // An empty NullText shows an empty cell when no unit has been chosen.
                luedit.NullText = "";//设置显示没有选择任何数据的时候的值      
            }
        }

        /// <summary>
        /// 清空页面数据区数据
        /// </summary>
        private void Clear()
        {
            // Only the header inputs are reset; the date and the grid lines are left untouched.
            // The Add branch then refills the slip number straight after this call.
            txtPoCode.Text = "";
            cmbStore.Text = "";
            txtBusinessUser.Text = "";
            txtPoRemark.Text = "";
        }

        /// <summary>
        /// 页面数据区只读
        /// </summary>
        private void ReadOnlyTrue()
        {
            // The slip number is locked here, and ReadOnlyFalse never unlocks it, so it can only
            // change through GetID.
            txtPoCode.ReadOnly = true;
            cmbStore.Enabled = false;
            txtBusinessUser.ReadOnly = true;
            txtPoRemark.ReadOnly = true;
            btnAddCount.Enabled = false;
            btnDeleteCount.Enabled = false;
            btnSUser.Enabled = false;
            dtpAddDate.Enabled = false;
            // Grid editing is locked together with the header, so no line can be changed while the
            // slip is read-only.
            gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 页面数据区可编辑
        /// </summary>
        private void ReadOnlyFalse()
        {
            // Mirrors ReadOnlyTrue for every control except the slip number box.
            cmbStore.Enabled = true;
            txtBusinessUser.ReadOnly = false;
            txtPoRemark.ReadOnly = false;
            btnAddCount.Enabled = true;
            btnDeleteCount.Enabled = true;
            btnSUser.Enabled = true;
            dtpAddDate.Enabled = true;
            gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsbtnUpdate_Click(object sender, EventArgs e)
        {
            // Unlocks the slip and switches the flag, so the next save takes the Update branch.
            ReadOnlyFalse();
            strFlag = "Update";
        }

        #endregion

        #region "保存方法"

        /// <summary>
        /// 保存当前数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            // Any exception during validation or saving is shown with its full text, and the form
            // stays open.
            try
            {
                //检测数据填写..
                if (cmbStore.Text == "")
                {
                    MessageBox.Show("请选择破损所在仓库！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbStore.Focus();
                    return;
                }

                if (txtBusinessUser.Text == "")
                {
                    MessageBox.Show("请选择或填写经手人！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBusinessUser.Focus();
                    return;
                }

                // Only the first line is checked here, so a slip whose first line is blank is
                // refused even if later lines are filled.
                if (dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "")
                {
                    MessageBox.Show("请填写破损明细信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBusinessUser.Focus();
                    return;
                }
                // This single service instance runs every query and save in this handler.
                SysDataService.SysDataService fcda = new SysDataService.SysDataService();

                if (strFlag == "Add")
                {
                    // The slip number shown in the text box becomes the key, but if that key
                    // already exists a new one is taken from the same "YP" sequence.
                    strFounInMainID = txtPoCode.Text.Trim();
                    // Single quotes in the typed number are doubled before it is placed into the
                    // SQL literal.
                    string strSQL = string.Format("select * from TFF_FoundationStoreMain where FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));
                    DataSet ds = fcda.ExeSelectSQL(strSQL);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        strFounInMainID = fcda.GetID("FounInMainID", "TFF_FoundationStoreMain", "YP");
                    }

                    //增加主表记录
                    dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Clear();
                    // The header table is cleared so that exactly one header row is written for
                    // the new slip.
                    DataRow dr = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();

                    dr["FounInMainID"] = strFounInMainID;//外购单号＝产生外购主键ID
                    dr["FounInMainCode"] = strFounInMainID;//外购单号＝产生外购主键ID
                    dr["FounInMainType"] = "5";
                    dr["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();//经手人
                    dr["FounInMainInvoiceType"] = String.Empty;//票据类型
                    // Stores the selected DictID, not the warehouse name the user sees.
                    dr["FounInMainStoreHouse"] = cmbStore.SelectedValue;//仓库
                    dr["FounInMainMoney"] = String.Empty;//总金额
                    dr["FounInMainOrderCode"] = String.Empty;//相关采购订单编码
                    dr["FounInMainSendAddress"] = String.Empty;//送货单地址
                    // The date is stored as a short date string, so its format follows the current
                    // culture.
                    dr["FounInMainDate"] = dtpAddDate.Value.ToShortDateString();//开票日期
                    dr["FounInMainAdduser"] = ClsSys.strLoginUserID;//添加人员
                    dr["FounInMainRemark"] = txtPoRemark.Text.Trim();//备注
                    dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(dr);

                    //增加子表记录

                    //获取外购单详细单号
                    string childID = fcda.GetID("FounInChildID", "TFF_FoundationStoreChild", "PC");
                    // Lines stamped by an earlier, refused save get new placeholder IDs first, so
                    // the stamping below meets no ID that another line still holds.
                    foreach (DataRow drLine in dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows)
                        drLine["FounInChildID"] = Guid.NewGuid().ToString("N");
                    // Maps each FounInChildFounID to its own imported stock dataset, so several
                    // lines for the same raw glass subtract from one running stock row.
                    Dictionary<string, DS_TFF_FounStore> dicStore = new Dictionary<string, DS_TFF_FounStore>();
                    // The count is taken once and the loop walks from the last row down, so
                    // RemoveAt only shifts rows that have already been visited. With 50 rows, i =
                    // 0 visits Rows[49]. If only rows 0 and 1 are named, row 1 gets childID and
                    // row 0 gets the next ID.
                    int count = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    for (int i = 0; i < count; i++)
                    {
                        string strPoName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounName"].ToString();
                        if (strPoName == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(count - 1 - i);
                        }
                        else
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildID"] = childID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildCode"] = childID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInMainID"] = strFounInMainID;
                            // Advances the ID so that the next kept line receives the following
                            // number in the "PC" sequence.
                            childID = ClsSys.GetIDAddOne(childID);

                            //查询仓库的库存量
                            string strTFF_UpdateStore = string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounID"].ToString().Replace("'", "''"), Convert.ToString(cmbStore.SelectedValue).Replace("'", "''"));
                            // The stock query runs for every line, but after a raw glass's first
                            // line its result is used only for the existence check.
                            DataSet set = fcda.GetDataSet(strTFF_UpdateStore, "TFF_UpdateStore");
                            // Each raw glass keeps its own stock table, imported at its first line,
                            // so Rows[0] below is the stock row for this line's raw glass in the
                            // chosen warehouse, already lowered by its earlier lines.
                            string strStoreFounID = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounID"].ToString();
                            DS_TFF_FounStore dsStore;
                            if (!dicStore.TryGetValue(strStoreFounID, out dsStore))
                            {
                                dsStore = new DS_TFF_FounStore();
                                DataManager.ImpDataSet(set.Tables[0], dsStore.TFF_FounStore);
                                dicStore.Add(strStoreFounID, dsStore);
                            }
                            // Stops before anything is written, because stock and slip saves come
                            // after the loop. Lines already removed or stamped in memory stay that
                            // way for the next attempt.
                            if (set == null || set.Tables.Count == 0 || set.Tables[0].Rows.Count == 0)
                            {
                                MessageBox.Show("您领用的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounName"].ToString() + "在"+cmbStore.Text + "中不存在!", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // Empty stock counts as zero. For example, with stock 10 and two lines
                            // of 6 and 5 for the same raw glass, the first leaves 4 and the second
                            // gives -1, which the check below refuses.
                            decimal number = 0;
                            if (dsStore.TFF_FounStore.Rows[0]["FounStoreRice"] == null || dsStore.TFF_FounStore.Rows[0]["FounStoreRice"].ToString() == "")
                            {
                                number -= (Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildRice"]));
                            }
                            else
                            {
                                number = Convert.ToDecimal(dsStore.TFF_FounStore.Rows[0]["FounStoreRice"]) - Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildRice"]);
                            }
                            if (number < 0)
                            {
                                //仓库中原片数量小于订单所需数量
                                MessageBox.Show("您领用的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中数量小于您领用的数量，请重新填写数量!", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The reduced stock is kept per raw glass and written back only after
                            // every line has passed the check, before the slip itself is saved.
                            dsStore.TFF_FounStore.Rows[0]["FounStoreRice"] = number;
                        }
                    }
                    // Stock rows are written only after every line has passed. The header and
                    // lines are saved after this branch ends.
                    foreach (DS_TFF_FounStore dsSave in dicStore.Values)
                        fcda.SaveDataSet(dsSave);
                    // Shows the Update button again once the Add branch has stored everything.
                    tlsbtnUpdate.Visible = true;
                }
                else if (strFlag == "Update")
                {
                    // Finds the header row that Load imported for this slip and overwrites its
                    // editable fields in place.
                    DataRow[] foundrow = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID + "'");
                    foundrow[0]["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();//经手人
                    foundrow[0]["FounInMainDate"] = dtpAddDate.Value.ToShortDateString();//开票日期
                    foundrow[0]["FounInMainStoreHouse"] = cmbStore.SelectedValue;//仓库
                    foundrow[0]["FounInMainRemark"] = txtPoRemark.Text;//备注
                    // Commits the cell being edited to the dataset so the loop below reads its
                    // current values.
                    gridView1.CloseEditor();
                    gridView1.UpdateCurrentRow();

                    // New lines added during an update take their IDs from the "LC" sequence,
                    // while the Add branch uses "PC".
                    string childID = fcda.GetID("FounInChildID", "TFF_FoundationStoreChild", "LC");

                    int count = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // Walks forward, and after RemoveAt steps both i and count back so the row
                    // that moved into the freed slot is still checked. For example, removing row 2
                    // of 5 rechecks the old row 3 at index 2 and ends after 4 rows.
                    for (int i = 0; i < count; i++)
                    {
                        string strPoName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString();
                        string strInMainID = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"].ToString();
                        if (strPoName == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                            i--;
                            count--;
                        }
                        else if (strInMainID == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildID"] = childID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildCode"] = childID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"] = strFounInMainID;
                            childID = ClsSys.GetIDAddOne(childID);
                        }
                    }
                    if (strChildID != "'0'")
                    {
                        // The list is spliced in unchanged because each ID was already quoted and
                        // escaped when btnDeleteCount_Click added it.
                        string strSQL = string.Format("delete TFF_FoundationStoreChild where FounInChildID in ({0})", strChildID);
                        fcda.ExeSQL(strSQL);
                    }
                }
                // The header is saved before the lines, and both are saved before AcceptChanges,
                // so the rows still carry their pending changes when they are written.
                fcda.SaveDataSet(dS_TFF_FoundationStoreMain1);
                fcda.SaveDataSet(dS_TFF_FoundationStoreChild1);
                dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Locks the slip again before closing after a successful save.
                ReadOnlyTrue();
                Close();
            }
            catch (Exception ex)
            {
                // Shows the exception's full text, including the stack trace.
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 经手人按钮响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSUser_Click(object sender, EventArgs e)
        {
            // The name and code are copied from the dialog however it was closed, and Tag keeps
            // the user code next to the name shown in the box.
            FrmUserFind f = new FrmUserFind();
            f.ShowDialog();
            txtBusinessUser.Text = f.strUserName;
            txtBusinessUser.Tag = f.strUserCode;
        }

        #endregion

        #region "添加、删除明细项目"

        /// <summary>
        /// 增加订单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddCount_Click(object sender, EventArgs e)
        {
            // The new line's FounInMainID stays empty, and that is what makes an Update save give
            // it a real ID.
            DataRow drChang = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
            // The current row count, or the next unused number above it, serves as a placeholder
            // ID for the new line until the save gives it a real one.
            int newID = ClsSys.GetUnusedRowNumber(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            drChang["FounInChildID"] = newID.ToString();
            drChang["FounInChildCode"] = newID.ToString();
            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(drChang);
        }

        /// <summary>
        /// 删除订单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteCount_Click(object sender, EventArgs e)
        {
            // Commits the pending edit first so that the focused row's ID read below is current.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            //获取当前行的“订单明细编号”，如果为空，则直接删除，否则记录其编号 
            string strDeleteChildID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colFounInChildID).ToString().Trim();

            // Lines made in Load or by the add button already carry a placeholder ID, so they also
            // take the else branch, and their ID joins strChildID.
            if (strDeleteChildID == null || strDeleteChildID == "")
            {
                //没有生成订单明细ID的行直接删除
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
            else
            {
                // 获取选中的数据行
                int[] rowIndex = gridView1.GetSelectedRows();
                // Only the row whose ID matches the focused row is removed, even when several rows
                // are selected.
                if (rowIndex != null && rowIndex[0] >= 0)
                {
                    //从数据集里面移除该行 
                    DataRow[] drSelectedChild = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Select("FounInChildID='" + strDeleteChildID + "'");
                    if (drSelectedChild.Length > 0)
                    {
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(drSelectedChild[0]);
                    }

                    // Because strChildID starts as "'0'", this test does not pass on the first
                    // delete, and the ID is appended after the marker. Deleting the line with ID
                    // 5, for example, gives "'0','5'".
                    if (strChildID == "")
                    {
                        strChildID = "'" + strDeleteChildID.Replace("'", "''") + "'";
                    }
                    else
                    {
                        strChildID = strChildID + ",'" + strDeleteChildID.Replace("'", "''") + "'";
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的行！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region "GRID相关事件"

        /// <summary>
        /// 显示行索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have non-negative handles, so the indicator shows numbers starting at 1;
            // other rows keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = System.Convert.ToString(e.RowHandle + 1);
            }
        }

        /// <summary>
        /// After a raw glass is picked, its name and spec joined by a space, its ID, its unit (with
        /// a fixed default when it has none) and its average price fill the focused line. Quantity,
        /// area and amount are reset to 0 so values left from a previously picked glass do not
        /// remain.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmFoundationFind f = new FrmFoundationFind();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.strFounName))
            {
                gridView1.SetFocusedRowCellValue(colFounInChildFounName, f.strFounName + " " + f.strFounGuige);
                gridView1.SetFocusedRowCellValue(colFounInChildFounID, f.strFounID);
                if (!string.IsNullOrEmpty(f.strFounUnit))
                    gridView1.SetFocusedRowCellValue(colFounInChildUnit, f.strFounUnit);
                else
                    gridView1.SetFocusedRowCellValue(colFounInChildUnit, "平方米");
                gridView1.SetFocusedRowCellValue(colFounInChildUnitPrice, f.FounAveragePrice);
                gridView1.SetFocusedRowCellValue(colFounInChildNumber, 0);
                gridView1.SetFocusedRowCellValue(colFounInChildRice, 0);
                gridView1.SetFocusedRowCellValue(colFounInChildAllMoney1, 0);
            }

        }

        /// <summary>
        /// 单元格改变时，重新计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // The first focus has no previous column, so there is nothing to recompute.
            if (e.PrevFocusedColumn == null) return;
            //处理一个窗格数量变化计算问题
            decimal High = 0;
            int Long = 0;
            int Wide = 0;
            string strFoundID = string.Empty;
            int intNumber = 0;
            string strCaliber = string.Empty;
            int index = -1;
            decimal UnitPrice = 0;


            // The focused row handle is used both for the grid reads and as the row index into the
            // data table below.
            index = gridView1.FocusedRowHandle;
            // Sizes are looked up in the dsFounAll cache from Load only when the quantity cell
            // holds a value and the line has a raw glass ID.
            if (gridView1.GetRowCellValue(index, colFounInChildNumber).ToString() != "")
            {
                strFoundID = gridView1.GetRowCellValue(index, colFounInChildFounID).ToString();
                if (!string.IsNullOrEmpty(strFoundID))
                {
                    DataRow[] dr = dsFounAll.Tables[0].Select("FounID='" + strFoundID + "'");
                    if (dr.Length > 0)
                    {
                        High = Convert.ToInt32(dr[0]["FounHigh"]);
                        Long = Convert.ToInt32(dr[0]["FounLong"]);
                        Wide = Convert.ToInt32(dr[0]["FounWide"]);
                    }
                }
            }
            if (gridView1.GetRowCellValue(index, colFounInChildNumber).ToString() != "")
            {
                intNumber = Convert.ToInt32(gridView1.GetRowCellValue(index, colFounInChildNumber).ToString());
            }
            if (!string.IsNullOrEmpty(gridView1.GetRowCellValue(index, colFounInChildUnitPrice).ToString()))
            {
                UnitPrice = Convert.ToDecimal(gridView1.GetRowCellValue(index, colFounInChildUnitPrice).ToString());
            }
            // Recomputing happens only when focus leaves the quantity column; changing the unit
            // alone updates nothing until the quantity column is left again.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber")
            {
                strCaliber = gridView1.GetRowCellValue(index, colFounInChildUnit).ToString();
                if (strCaliber == "重量箱" || strCaliber == "重箱")
                {
                    // For box units the area is 20 / FounHigh times the quantity, for example
                    // FounHigh 5 and quantity 3 give 20 / 5 * 3 = 12; a FounHigh of zero leaves the
                    // area as it was.
                    if (High != 0)
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[index]["FounInChildRice"] = new decimal(20) / (High) * (decimal)intNumber;
                }
                else if (strCaliber == "平方米" || strCaliber == "平方")
                {
                    // For square-metre units the area equals the quantity, so a quantity of 7
                    // gives an area of 7.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[index]["FounInChildRice"] = intNumber;
                }
                else if (strCaliber == "片" || strCaliber == "张" || strCaliber == "个")
                {
                    // Here the area comes from the stored sizes, for example 2000 * 1000 *
                    // 0.000001 * 3 = 6. Units that match none of these names leave the area as it
                    // was.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[index]["FounInChildRice"] = Long * Wide * 0.000001 * intNumber;
                }
                //重新计算该行的表原片总金额 : 成本单价*面积
                object objRice = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[index]["FounInChildRice"];
                // The amount is the unit price times the area, with an empty area counted as 0.
                // For example, a price of 50 with an area of 6 gives 300.
                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[index]["FounInChildAllMoney"] = UnitPrice * (Convert.ToString(objRice) == "" ? 0m : Convert.ToDecimal(objRice));
            }
            // Commits the edit so the recomputed cells and the footer sums show at once.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }
        #endregion
    }
}
