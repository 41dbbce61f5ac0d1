/*
 * Edits a raw-glass sales slip made of a header row in dS_TFF_FoundationStoreMain1 and line rows
 * in dS_TFF_FoundationStoreChild1, shown in gridView1. Load fills the warehouse and unit lookups
 * and, according to strFlag, either proposes a new slip number with 50 blank lines or imports the
 * saved header and lines for strFounInMainID. While editing, picking a glass from the chosen
 * warehouse fills a line, and leaving the quantity or unit-price column recomputes its area and
 * amount. Save checks the header, drops blank lines, numbers new lines and takes their area off
 * warehouse stock, then writes stock, header and lines in that order and closes. Saved lines
 * removed from the grid are collected in strChildID and deleted by ID on an update save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Class;
using DevExpress.XtraEditors.Repository;

namespace SylaDex
{
    /// <summary>
    /// 原片销售单编辑
    /// </summary>
    public partial class FrmFoundationXiaoShouEdit : Form
    {
        #region "定义数据源"

        /// <summary>
        /// The caller must set this before the form loads; Load acts only on "Add" and "Update", so
        /// any other value leaves the form empty and locked.
        /// </summary>
        public string strFlag = string.Empty; //标志位,Add或Update
        /// <summary>
        /// Read by Load in Update mode to fetch the header and its lines; in Add mode Save
        /// overwrites it with the number in txtPoCode, or a fresh one if that number is already
        /// taken.
        /// </summary>
        public string strFounInMainID = String.Empty; //选定的销售单号
        /// <summary>
        /// Quoted, comma-separated IDs of saved lines removed in the grid; "'0'" keeps the IN list
        /// from being empty.
        /// </summary>
        public string strChildID = "'0'";

        //基础数据源
        DataSet dsFounAll = new DataSet();

        #endregion

        #region "基本操作"

        public FrmFoundationXiaoShouEdit()
        {
            InitializeComponent();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmFoundationXiaoShouEdit_Load(object sender, EventArgs e)
        {
            // Every control starts locked; only the Add branch below or the edit button unlocks
            // them.
            ReadOnlyTrue();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                //仓库列表
                DataSet ds = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
                // Adds a blank choice with value "0" so the combo can show no warehouse.
                ds.Tables[0].Rows.Add(new object[] { "0", "" });
                ds.Tables[0].DefaultView.Sort = "DictID asc";
                // Binding a DataTable goes through its DefaultView, so the sort set above applies
                // to the list.
                cmbStore.DataSource = ds.Tables[0];
                cmbStore.DisplayMember = "DictName";
                cmbStore.ValueMember = "DictID";

                // Kept for the whole session: gridView1_FocusedColumnChanged looks up each glass's
                // thickness, length and width here by FounID.
                dsFounAll = sds.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                if (strFlag == "Add")
                {
                    tlsbtnUpdate.Visible = false;
                    Clear();
                    ReadOnlyFalse();
                    dtpAddDate.Focus();
                    // Only a proposal; Save asks GetID for another number if this one exists by
                    // then.
                    txtPoCode.Text = sds.GetID("FounInMainID", "TFF_FoundationStoreMain", "XS");

                    // Fifty placeholder lines with IDs "0" to "49" and an empty FounInMainID; Save
                    // removes those with no glass name, and the filled ones get real IDs and a
                    // stock deduction because their FounInMainID is empty.
                    for (int i = 0; i < 50; i++)
                    {
                        DataRow drNew = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
                        drNew["FounInChildID"] = i.ToString();
                        drNew["FounInChildCode"] = i.ToString();
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(drNew);
                    }
                }
                else if (strFlag == "Update")
                {
                    // Quotes in the ID are doubled so the SQL literal cannot be closed early.
                    DataSet dsMain = sds.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreMain");
                    dS_TFF_FoundationStoreMain1.Clear();
                    DataManager.ImpDataSet(dsMain.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);

                    // If no slip matches the ID the table is empty and this index throws.
                    DataRow drMain = dsMain.Tables[0].Rows[0];
                    txtPoCode.Text = drMain["FounInMainCode"].ToString();
                    dtpAddDate.Value = Convert.ToDateTime(drMain["FounInMainDate"].ToString());
                    cmbStore.SelectedValue = drMain["FounInMainStoreHouse"].ToString();
                    txtBusinessUser.Text = drMain["FounInMainHandPersion"].ToString();
                    // The customer ID rides in Tag so Save can write it back as
                    // FounInMainCustomerID.
                    txtCustomerName.Tag = drMain["FounInMainCustomerID"].ToString();
                    txtCustomerName.Text = drMain["FounInMainCustomerName"].ToString();
                    txtSendAddress.Text = drMain["FounInMainSendAddress"].ToString();
                    txtPoRemark.Text = drMain["FounInMainRemark"].ToString();

                    // Loaded lines carry their FounInMainID, so Save treats them as saved: they
                    // keep their IDs and take nothing more from stock.
                    DataSet dsChild = sds.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreChild");
                    dS_TFF_FoundationStoreChild1.Clear();
                    DataManager.ImpDataSet(dsChild.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);
                }

                //单位列表
                RepositoryItemLookUpEdit luedit = new RepositoryItemLookUpEdit();
                // Column 5 is chosen by position; display and value are both the unit name, so the
                // cell holds the text that gridView1_FocusedColumnChanged compares with unit
                // names.
                gridView1.Columns[5].ColumnEdit = luedit;
                DataSet dsUnit = sds.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ", "TF_Unit");
                luedit.DataSource = dsUnit.Tables[0];
                luedit.DisplayMember = "单位";
                luedit.ValueMember = "单位";
                luedit.NullText = "";
            }
        }

        /// <summary>
        /// Only header fields are reset; the grid's lines are untouched.
        /// </summary>
        private void Clear()
        {
            txtPoCode.Text = "";
            cmbStore.Text = "";
            txtBusinessUser.Text = "";
            txtCustomerName.Text = "";
            txtSendAddress.Text = "";
            txtPoRemark.Text = "";
        }

        private void ReadOnlyTrue()
        {
            txtPoCode.ReadOnly = true;
            cmbStore.Enabled = false;
            txtBusinessUser.ReadOnly = true;
            txtCustomerName.ReadOnly = true;
            txtSendAddress.ReadOnly = true;
            txtPoRemark.ReadOnly = true;
            btnAddCount.Enabled = false;
            btnDeleteCount.Enabled = false;
            btnSUser.Enabled = false;
            btnCustomer.Enabled = false;
            dtpAddDate.Enabled = false;
            gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// txtPoCode stays read-only, since the slip number always comes from GetID or the saved
        /// header.
        /// </summary>
        private void ReadOnlyFalse()
        {
            cmbStore.Enabled = true;
            txtBusinessUser.ReadOnly = false;
            txtCustomerName.ReadOnly = false;
            txtSendAddress.ReadOnly = false;
            txtPoRemark.ReadOnly = false;
            btnAddCount.Enabled = true;
            btnDeleteCount.Enabled = true;
            btnSUser.Enabled = true;
            btnCustomer.Enabled = true;
            dtpAddDate.Enabled = true;
            gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Switching to "Update" makes the next save change the existing header found by
        /// strFounInMainID instead of adding one.
        /// </summary>
        private void tlsbtnUpdate_Click(object sender, EventArgs e)
        {
            ReadOnlyFalse();
            strFlag = "Update";
        }

        #endregion

        #region "保存方法"

        /// <summary>
        /// Takes a new line's area off the stock row of its raw glass in the chosen warehouse. The
        /// stock rows are collected in dS_TFF_FounStore1 and written once after every line passed.
        /// </summary>
        private bool TakeFromStore(SysDataService.SysDataService sds, DataRow drChild)
        {
            // The ID is quote-escaped once and then used both in the DataTable filter and in the
            // SQL text.
            string strFounID = drChild["FounInChildFounID"].ToString().Replace("'", "''");
            // Rows already fetched during this save are used first, so two lines for the same
            // glass take from the same stock row in turn: with 10 in stock, lines of 4 and 7 leave
            // 6 and then fail.
            DataRow[] drStore = dS_TFF_FounStore1.TFF_FounStore.Select("FounID='" + strFounID + "'");
            if (drStore.Length == 0)
            {
                // The database row is fetched for this glass in the chosen warehouse only and
                // added to the local stock table.
                DataSet ds = sds.GetDataSet(string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", strFounID, Convert.ToString(cmbStore.SelectedValue).Replace("'", "''")), "TFF_FounStore");
                DataManager.ImpDataSet(ds.Tables[0], dS_TFF_FounStore1.TFF_FounStore);
                drStore = dS_TFF_FounStore1.TFF_FounStore.Select("FounID='" + strFounID + "'");
            }
            // The glass is not stocked in this warehouse; false makes the caller stop the whole
            // save.
            if (drStore.Length == 0)
            {
                MessageBox.Show("您销售的原片:" + drChild["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中不存在!", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Empty stock or area values count as 0.
            decimal decStore = drStore[0]["FounStoreRice"].ToString() == "" ? 0 : Convert.ToDecimal(drStore[0]["FounStoreRice"]);
            decimal decRice = drChild["FounInChildRice"].ToString() == "" ? 0 : Convert.ToDecimal(drChild["FounInChildRice"]);
            // Stock may fall to exactly zero; only a negative result is refused, e.g. 5 in stock
            // and 5 sold leaves 0.
            if (decStore - decRice < 0)
            {
                MessageBox.Show("您销售的原片:" + drChild["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中数量小于您销售的数量，请重新填写数量!", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Only the in-memory row changes here; tlsbtnSave_Click writes it to the database.
            drStore[0]["FounStoreRice"] = decStore - decRice;
            return true;
        }

        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Header checks run in this order; the first that fails focuses its control and
                // stops the save.
                if (cmbStore.Text == "")
                {
                    MessageBox.Show("请选择销售出库仓库！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbStore.Focus();
                    return;
                }
                if (txtBusinessUser.Text == "")
                {
                    MessageBox.Show("请选择或填写经手人！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBusinessUser.Focus();
                    return;
                }
                if (txtCustomerName.Text == "")
                {
                    MessageBox.Show("请选择或输入客户名称！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCustomerName.Focus();
                    return;
                }
                // Commits the cell being edited so the checks and totals below see its value.
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
                // Only the first row's glass name is looked at, so an empty first row counts as a
                // slip with no lines.
                if (dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count == 0 ||
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "")
                {
                    MessageBox.Show("请填写销售明细信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                SysDataService.SysDataService sds = new SysDataService.SysDataService();
                // Stock rows are fetched afresh on every save attempt; clearing drops values
                // deducted by an earlier attempt that was stopped.
                dS_TFF_FounStore1.TFF_FounStore.Clear();

                if (strFlag == "Add")
                {
                    strFounInMainID = txtPoCode.Text.Trim();
                    // If the shown number already exists in the header table, a new one is taken
                    // from GetID.
                    DataSet ds = sds.ExeSelectSQL(string.Format("select * from TFF_FoundationStoreMain where FounInMainID='{0}'", strFounInMainID.Replace("'", "''")));
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        strFounInMainID = sds.GetID("FounInMainID", "TFF_FoundationStoreMain", "XS");
                    }
                }

                //子表：去掉空行，新行取得编号并扣减库存
                string childID = sds.GetID("FounInChildID", "TFF_FoundationStoreChild", "XC");
                // Sums the amounts of every kept line, old and new, and becomes the header's total
                // money.
                decimal decMoney = 0;
                int count = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                // Walks backwards so RemoveAt does not shift rows not yet visited.
                for (int i = count - 1; i >= 0; i--)
                {
                    DataRow drChild = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i];
                    if (drChild["FounInChildFounName"].ToString() == "")
                    {
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                        continue;
                    }
                    if (drChild["FounInChildAllMoney"].ToString() != "")
                    {
                        decMoney += Convert.ToDecimal(drChild["FounInChildAllMoney"]);
                    }
                    // An empty FounInMainID marks a line never saved: a placeholder, one added
                    // with btnAddCount, or one that replaced a blank row.
                    if (drChild["FounInMainID"].ToString() == "")
                    {
                        drChild["FounInChildID"] = childID;
                        drChild["FounInChildCode"] = childID;
                        drChild["FounInMainID"] = strFounInMainID;
                        // New lines get consecutive IDs starting from the one GetID returned
                        // above.
                        childID = ClsSys.GetIDAddOne(childID);
                        // One failing line stops the save before any SaveDataSet call, so nothing
                        // of this attempt reaches the database.
                        if (!TakeFromStore(sds, drChild))
                        {
                            return;
                        }
                    }
                }

                if (strFlag == "Add")
                {
                    DataRow dr = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();
                    dr["FounInMainID"] = strFounInMainID;
                    dr["FounInMainCode"] = strFounInMainID;
                    dr["FounInMainType"] = "6";//销售
                    dr["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (txtCustomerName.Tag != null)
                    {
                        dr["FounInMainCustomerID"] = txtCustomerName.Tag.ToString();
                    }
                    dr["FounInMainCustomerName"] = txtCustomerName.Text.Trim();
                    dr["FounInMainInvoiceType"] = String.Empty;
                    dr["FounInMainStoreHouse"] = cmbStore.SelectedValue;
                    dr["FounInMainMoney"] = decMoney.ToString();
                    dr["FounInMainOrderCode"] = String.Empty;
                    dr["FounInMainBuPian"] = false;
                    dr["FounInMainSendAddress"] = txtSendAddress.Text.Trim();
                    // Stored as a short-date string in the current culture's format.
                    dr["FounInMainDate"] = dtpAddDate.Value.ToShortDateString();
                    dr["FounInMainAdduser"] = ClsSys.strLoginUserID;
                    dr["FounInMainRemark"] = txtPoRemark.Text.Trim();
                    dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(dr);
                    tlsbtnUpdate.Visible = true;
                }
                else if (strFlag == "Update")
                {
                    // The header row is the one Load imported; foundrow[0] relies on it being
                    // there.
                    DataRow[] foundrow = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID.Replace("'", "''") + "'");
                    foundrow[0]["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (txtCustomerName.Tag != null)
                    {
                        foundrow[0]["FounInMainCustomerID"] = txtCustomerName.Tag.ToString();
                    }
                    foundrow[0]["FounInMainCustomerName"] = txtCustomerName.Text.Trim();
                    foundrow[0]["FounInMainMoney"] = decMoney.ToString();
                    foundrow[0]["FounInMainSendAddress"] = txtSendAddress.Text.Trim();
                    foundrow[0]["FounInMainDate"] = dtpAddDate.Value.ToShortDateString();
                    foundrow[0]["FounInMainStoreHouse"] = cmbStore.SelectedValue;
                    foundrow[0]["FounInMainRemark"] = txtPoRemark.Text;

                    // "'0'" is the starting value, so the delete runs only after a saved line was
                    // removed in the grid.
                    if (strChildID != "'0'")
                    {
                        // This delete runs at once, before any of the SaveDataSet calls below.
                        sds.ExeSQL(string.Format("delete TFF_FoundationStoreChild where FounInChildID in ({0})", strChildID));
                    }
                }

                // Stock is written only after every new line passed its check.
                sds.SaveDataSet(dS_TFF_FounStore1);
                // The header is written before its lines.
                sds.SaveDataSet(dS_TFF_FoundationStoreMain1);
                sds.SaveDataSet(dS_TFF_FoundationStoreChild1);
                // Marks all rows unchanged so a later save would not send them again.
                dS_TFF_FounStore1.TFF_FounStore.AcceptChanges();
                dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                ReadOnlyTrue();
                Close();
            }
            catch (Exception ex)
            {
                // The full exception text is shown; any writes made before the failure, such as
                // the delete or the stock update, are not undone here.
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSUser_Click(object sender, EventArgs e)
        {
            FrmUserFind f = new FrmUserFind();
            f.ShowDialog();
            // The user code goes to Tag, but Save writes only the name.
            txtBusinessUser.Text = f.strUserName;
            txtBusinessUser.Tag = f.strUserCode;
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frmCF = new FrmCustomerFind();
            frmCF.strFrmFlag = "Cust";
            frmCF.ShowDialog();
            // The chosen customer's code goes to Tag and is saved as FounInMainCustomerID.
            txtCustomerName.Tag = frmCF.strCustCode;
            txtCustomerName.Text = frmCF.strCustName;
        }

        #endregion

        #region "添加、删除明细项目"

        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow drNew = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
            // A temporary ID for the grid; Save replaces it because the new row's FounInMainID is
            // empty.
            int intNewID = ClsSys.GetUnusedRowNumber(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            drNew["FounInChildID"] = intNewID.ToString();
            drNew["FounInChildCode"] = intNewID.ToString();
            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(drNew);
        }

        private void btnDeleteCount_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // A negative handle means no data row is focused.
            if (gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("请选择您要删除的行！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            DataRow drChild = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // A line that is saved already (it has its slip's ID) is deleted in the database on
            // save; a new line is only dropped from the grid.
            if (drChild["FounInMainID"].ToString() != "")
            {
                // Appends the quoted, escaped ID to the IN list, e.g. "'0'" becomes "'0','A1'".
                strChildID = strChildID + ",'" + drChild["FounInChildID"].ToString().Replace("'", "''") + "'";
            }
            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(drChild);
        }

        #endregion

        #region "GRID相关事件"

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so the indicator shows 1 for the first row.
                e.Info.DisplayText = System.Convert.ToString(e.RowHandle + 1);
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // No picker while the form is locked.
            if (!gridView1.OptionsBehavior.Editable)
            {
                return;
            }
            if (cmbStore.Text.Trim() == "")
            {
                MessageBox.Show("请先选择销售出库仓库，再进行操作！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbStore.Focus();
                return;
            }
            // The picker is limited to stock in the chosen warehouse.
            FrmFoundationKuCunList f = new FrmFoundationKuCunList(cmbStore.SelectedValue.ToString());
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.FoundationName))
            {
                // The cell shows name and specification; the glass ID is stored separately for
                // stock and size lookups.
                gridView1.SetFocusedRowCellValue(colFounInChildFounName, f.FoundationName + " " + f.FoundationGuiGe);
                gridView1.SetFocusedRowCellValue(colFounInChildFounID, f.FoundationID);
                // Falls back to square metres when the picked glass has no unit.
                gridView1.SetFocusedRowCellValue(colFounInChildUnit, string.IsNullOrEmpty(f.FoundationDw) ? "平方米" : f.FoundationDw);
                // Quantity, area, price and amount are reset so values for a previously chosen
                // glass do not remain.
                gridView1.SetFocusedRowCellValue(colFounInChildNumber, 0);
                gridView1.SetFocusedRowCellValue(colFounInChildRice, 0);
                gridView1.SetFocusedRowCellValue(colFounInChildUnitPrice, 0);
                gridView1.SetFocusedRowCellValue(colFounInChildAllMoney1, 0);
            }
        }

        /// <summary>
        /// 单元格改变时，重新计算面积和金额
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // The first focus has no previous column, so there is nothing to recompute.
            if (e.PrevFocusedColumn == null) return;
            int index = gridView1.FocusedRowHandle;
            if (index < 0) return;
            DataRow drChild = gridView1.GetDataRow(index);

            decimal High = 0;
            decimal Long = 0;
            decimal Wide = 0;
            // If the glass is not found all sizes stay 0: piece units then give area 0 and box
            // units leave the area as it was.
            DataRow[] dr = dsFounAll.Tables[0].Select("FounID='" + drChild["FounInChildFounID"].ToString().Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                High = Convert.ToDecimal(dr[0]["FounHigh"]);
                Long = Convert.ToDecimal(dr[0]["FounLong"]);
                Wide = Convert.ToDecimal(dr[0]["FounWide"]);
            }
            // Empty quantity or price counts as 0.
            int intNumber = drChild["FounInChildNumber"].ToString() == "" ? 0 : Convert.ToInt32(drChild["FounInChildNumber"]);
            decimal UnitPrice = drChild["FounInChildUnitPrice"].ToString() == "" ? 0 : Convert.ToDecimal(drChild["FounInChildUnitPrice"]);

            // Area is recomputed only when leaving the quantity column; a unit not listed below
            // leaves the area as it was.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber")
            {
                string strUnit = drChild["FounInChildUnit"].ToString();
                if ((strUnit == "重量箱" || strUnit == "重箱") && High != 0)
                {
                    // 20 / 厚度 × 数量，例如厚 5、3 箱得 12 平方米
                    drChild["FounInChildRice"] = 20 / High * intNumber;
                }
                else if (strUnit == "平方米" || strUnit == "平方")
                {
                    // For square metres the quantity is the area itself.
                    drChild["FounInChildRice"] = intNumber;
                }
                else if (strUnit == "片" || strUnit == "张" || strUnit == "个")
                {
                    // 长×宽(毫米)换算成平方米，例如 2000×1000 的 3 片得 6 平方米
                    drChild["FounInChildRice"] = Long * Wide * 0.000001m * intNumber;
                }
            }
            // The amount is recomputed on leaving quantity or price and uses the area just set,
            // e.g. 12 square metres at 30 gives 360.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber" || e.PrevFocusedColumn.Name == "colFounInChildUnitPrice")
            {
                decimal decRice = drChild["FounInChildRice"].ToString() == "" ? 0 : Convert.ToDecimal(drChild["FounInChildRice"]);
                // 金额 = 单价 × 面积
                drChild["FounInChildAllMoney"] = UnitPrice * decRice;
            }
            // Pushes the changed cells back to the grid.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }
        #endregion
    }
}
