/*
 * Exports rack-assignment rows to Excel, filters those rows by the racks ticked in the tvShelf
 * tree, and limits several text boxes to digits. All of it works off dsOrderChildBar, the full
 * table of pieces and their ShelfCode. That table must be loaded before the export button or a
 * tree click does anything useful. A tree click syncs the check boxes of the root node "NodeRoot"
 * and its rack children, then SelectNode refills dsBingFen with the rows of the ticked racks. The
 * export reads the same check boxes, builds a new table in which each row's bar ID is swapped for
 * the factory number from TSS_OrderChild, binds it to an export grid and writes that grid to an
 * .xls file.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using SylaDex.Entity;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SylaDex
{
    public partial class FrmFenJiaXiang : Form
    {
        /// <summary>
        /// Builds the export in one of two shapes: with rabtnBar checked, one row per piece on the
        /// ticked racks, shown through gridView5; otherwise one row per OrderChildID and
        /// ProChildLayer pair carrying its piece count, shown through gridView4. Which rows go in
        /// depends only on the rack check boxes, not on the selected tree node.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                #region 判断架子是否取消
                // Without loaded rack data there is nothing to select from, so focus is sent back
                // to txtNumber.
                if (dsOrderChildBar == null || dsOrderChildBar.Tables.Count <= 0 || dsOrderChildBar.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("还没有分架数据，无法导出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNumber.Focus();
                    return;
                }
                // Checks the main grid too, so an empty filtered view also stops the export.
                if (this.gridView1.RowCount <= 0)
                {
                    MessageBox.Show("没有玻璃数据，不可导出Excel！请重新选择架子号筛选玻璃数据...", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // This only asks for confirmation; answering Yes still exports by the check boxes
                // below.
                if (this.tvShelf.SelectedNode.Name != "NodeRoot")
                {
                    if (MessageBox.Show("您没有选择全部的数据,将导出您选择的架子上的玻璃数据；如果要导出全部数据，请点击左侧的“所有架子“之后再导出！是否导出部分数据？", "示例提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                #endregion

                // Per-piece export: every matching source row becomes one output row.
                if (this.rabtnBar.Checked)
                {
                    // Clone copies the schema with no rows. Column 0 can be retyped to Int32 only
                    // while the table is still empty, because DataColumn refuses a type change
                    // once it holds data.
                    DataSet newDataSet = dsOrderChildBar.Clone();
                    newDataSet.Tables[0].Columns[0].DataType = System.Type.GetType("System.Int32");
                    SysDataService.SysDataService dataservice = new SysDataService.SysDataService();
                    // strOrderID is placed as-is inside IN (...), so it must already be a
                    // comma-separated list of order IDs. The result maps each OrderChildID to its
                    // OrderBuNumber.
                    string strSql = string.Format("select OrderChildID,OrderBuNumber from  TSS_OrderChild where OrderMainID in ({0})", this.strOrderID);
                    DataSet myDataSet = dataservice.GetDataSet(strSql, "TSS_OrderChild");
                    string strWhere = "";
                    DataRow[] dr = null;
                    string strShelfCode = "";
                    // j counts the racks added so far, so only the first code lacks a leading
                    // comma; racks A1 and A3 ticked give "'A1','A3'".
                    for (int i = 0, j = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
                    {
                        if (tvShelf.Nodes[0].Nodes[i].Checked == true)
                        {
                            if (j == 0)
                            {
                                strShelfCode = strShelfCode + "'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                            }
                            else
                            {
                                strShelfCode = strShelfCode + ",'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                            }
                            j++;

                        }
                    }
                    if (!string.IsNullOrEmpty(strShelfCode))
                    {
                        strWhere = "ShelfCode in (" + strShelfCode + ")";
                    }
                    // strWhere stays empty only when no rack child is ticked.
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        MessageBox.Show("请选择架号导出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // DataTable.Select returns the live source rows, so writing to dr[i] changes
                    // dsOrderChildBar itself.
                    dr = dsOrderChildBar.Tables[0].Select(strWhere);
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Finds this piece's order line in the TSS_OrderChild result; only the
                        // first match is used for the factory number.
                        DataRow[] arrNewRows = myDataSet.Tables[0].Select("OrderChildID='" + dr[i]["OrderChildID"].ToString() + "'");
                        string strProBarCode = dr[i]["ProBarID"].ToString(); //返回数据库的签发单ID
                        // The source row is overwritten just long enough for ItemArray to carry
                        // the factory number into the new table.
                        dr[i]["ProBarID"] = arrNewRows[0]["OrderBuNumber"].ToString();// 设置为工厂签发单号
                        newDataSet.Tables[0].Rows.Add(dr[i].ItemArray);  //添加加工单新数据
                        // The source row is put back right after copying (count 1 and the original
                        // ProBarID), so dsOrderChildBar keeps the database IDs for later use.
                        dr[i]["OrderChildNumber"] = 1;
                        dr[i]["ProBarID"] = strProBarCode; //返回数据库的签发单ID
                    }

                    // Sorting the DefaultView and calling ToTable yields a new table whose rows
                    // are in ProBarID order, now the factory number.
                    newDataSet.Tables[0].DefaultView.Sort = "ProBarID";
                    DataTable dt = newDataSet.Tables[0].DefaultView.ToTable();

                    // The column indexes below are positions in dt, so they depend on the column
                    // order of dsOrderChildBar.
                    gridControlDaoChuBar.DataSource = dt;
                    //重新命名表头，不必全部命名，客户端可以命名
                    this.gridView5.Columns[2].Visible = false;
                    this.gridView5.Columns[3].Visible = false;
                    this.gridView5.Columns[4].Visible = false;
                    this.gridView5.Columns[6].Visible = false;
                    this.gridView5.Columns[7].Visible = false;
                    this.gridView5.Columns[8].Visible = false;
                    this.gridView5.Columns[13].Visible = false;
                    this.gridView5.Columns[14].Visible = false;
                    this.gridView5.Columns[15].Visible = false;
                    this.gridView5.Columns[19].Visible = false;
                    this.gridView5.Columns[23].Visible = false;
                    this.gridView5.Columns[25].Visible = false;

                    // Captions are set only on columns the export shows. The rest keep their field
                    // names.
                    this.gridView5.Columns[0].Caption = "订单序号";
                    this.gridView5.Columns[1].Caption = "玻璃编码";
                    this.gridView5.Columns[5].Caption = "产品名称";
                    this.gridView5.Columns[5].Width = 300;
                    this.gridView5.Columns[9].Caption = "长度";
                    this.gridView5.Columns[10].Caption = "宽度";
                    this.gridView5.Columns[11].Caption = "面积";
                    this.gridView5.Columns[12].Caption = "需切数量";
                    this.gridView5.Columns[13].Caption = "厚度(mm)";
                    this.gridView5.Columns[14].Caption = "类别";
                    this.gridView5.Columns[15].Caption = "重量";
                    this.gridView5.Columns[16].Caption = "楼号";
                    this.gridView5.Columns[16].Width = 100;
                    this.gridView5.Columns[17].Caption = "窗号";
                    this.gridView5.Columns[17].Width = 100;
                    this.gridView5.Columns[18].Caption = "架号";
                    this.gridView5.Columns[18].Width = 160;
                    this.gridView5.Columns[20].Caption = "架子种类";
                    this.gridView5.Columns[21].Caption = "加工要求";
                    this.gridView5.Columns[22].Caption = "客户名称";
                    this.gridView5.Columns[24].Caption = "序号";

                    //导出EXCEL
                    SaveFileDialog fileDialog = new SaveFileDialog();
                    // The filter offers only .xls, matching the format ExportToExcel writes here.
                    fileDialog.Title = "导出Excel";
                    fileDialog.Filter = "Excel文件(*.xls)|*.xls";
                    DialogResult result = fileDialog.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        // The footer is turned off before writing, so summary rows are not
                        // exported.
                        this.gridView5.OptionsView.ShowFooter = false;
                        // The file goes to the chosen path. If the dialog is cancelled, nothing is
                        // written and no message is shown.
                        this.gridView5.ExportToExcel(fileDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "示例提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    // Grouped export: one row per OrderChildID and ProChildLayer, carrying how
                    // many pieces of that pair lie on the ticked racks.
                    DataSet newDataSet = dsOrderChildBar.Clone();
                    // Here column 1 is retyped instead of column 0; it is shown later as the
                    // sequence column.
                    newDataSet.Tables[0].Columns[1].DataType = System.Type.GetType("System.Int32");
                    SysDataService.SysDataService dataservice = new SysDataService.SysDataService();
                    // Same order-number lookup as the per-piece branch.
                    string strSql = string.Format("select OrderChildID,OrderBuNumber from  TSS_OrderChild where OrderMainID in ({0})", this.strOrderID);
                    DataSet myDataSet = dataservice.GetDataSet(strSql, "TSS_OrderChild");
                    string strWhere = "";
                    DataRow[] dr = null;
                    string strShelfCode = "";
                    // Same quoted rack list as above, e.g. "'A1','A3'".
                    for (int i = 0, j = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
                    {
                        if (tvShelf.Nodes[0].Nodes[i].Checked == true)
                        {
                            if (j == 0)
                            {
                                strShelfCode = strShelfCode + "'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                            }
                            else
                            {
                                strShelfCode = strShelfCode + ",'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                            }
                            j++;

                        }
                    }
                    if (!string.IsNullOrEmpty(strShelfCode))
                    {
                        strWhere = "ShelfCode in (" + strShelfCode + ")";
                    }
                    // No rack ticked means no filter, so the export stops.
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        MessageBox.Show("请选择架号导出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Rows come back sorted by OrderChildID, so the first piece of a pair reaches
                    // the new table before its duplicates.
                    dr = dsOrderChildBar.Tables[0].Select(strWhere, "OrderChildID");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // A pair already in newDataSet is skipped, so a pair with 3 pieces is
                        // added once on its first row and ignored on the next two.
                        if (newDataSet.Tables[0].Select("OrderChildID='" + dr[i]["OrderChildID"].ToString() + "' and ProChildLayer='" + dr[i]["ProChildLayer"].ToString() + "'").Length <= 0)
                        {
                            // This counts the pieces of the pair on the ticked racks only. If one
                            // pair sits on two racks and only one rack is ticked, only that rack's
                            // pieces count; for example 3 on rack A and 2 on rack B export as 3.
                            DataRow[] drChild = dsOrderChildBar.Tables[0].Select("OrderChildID='" + dr[i]["OrderChildID"].ToString() + "' and ProChildLayer='" + dr[i]["ProChildLayer"].ToString() + "' and " + strWhere);
                            // Takes the factory number from the first TSS_OrderChild row for this
                            // OrderChildID.
                            DataRow[] arrNewRows = myDataSet.Tables[0].Select("OrderChildID='" + dr[i]["OrderChildID"].ToString() + "'");
                            string strProBarCode = dr[i]["ProBarCode"].ToString(); //返回数据库的签发单ID
                            // The count is written into the source row only for the copy; the row
                            // is reset to 1 two lines later.
                            dr[i]["OrderChildNumber"] = drChild.Length; //获取玻璃切割数量
                            dr[i]["ProBarCode"] = arrNewRows[0]["OrderBuNumber"].ToString();// 设置为工厂签发单号
                            // ItemArray snapshots the row with the count and factory number in
                            // place.
                            newDataSet.Tables[0].Rows.Add(dr[i].ItemArray);  //添加加工单新数据
                            dr[i]["OrderChildNumber"] = 1;
                            // Restoring ProBarCode keeps dsOrderChildBar on the database ID for
                            // later exports and for SelectNode.
                            dr[i]["ProBarCode"] = strProBarCode; //返回数据库的签发单ID
                        }
                    }

                    // Orders the grouped rows by factory number before binding.
                    newDataSet.Tables[0].DefaultView.Sort = "ProBarCode";
                    DataTable dt = newDataSet.Tables[0].DefaultView.ToTable();
                    // As in the per-piece branch, the indexes below are positions in dt.
                    gridControlDaoChu.DataSource = dt;
                    //重新命名表头，不必全部命名，客户端可以命名
                    this.gridView4.Columns[0].Visible = false;
                    this.gridView4.Columns[1].Visible = false;
                    this.gridView4.Columns[2].Visible = false;
                    this.gridView4.Columns[3].Visible = false;
                    this.gridView4.Columns[4].Visible = false;
                    this.gridView4.Columns[6].Visible = false;
                    this.gridView4.Columns[7].Visible = false;
                    this.gridView4.Columns[8].Visible = false;
                    // Column 1 is hidden with the others, then shown again, so it ends visible as
                    // the sequence column.
                    this.gridView4.Columns[1].Visible = true;
                    this.gridView4.Columns[13].Visible = false;
                    this.gridView4.Columns[14].Visible = false;
                    this.gridView4.Columns[15].Visible = false;
                    this.gridView4.Columns[19].Visible = false;
                    this.gridView4.Columns[23].Visible = false;
                    this.gridView4.Columns[25].Visible = false;


                    // Column 1 and column 24 both get the caption 序号.
                    this.gridView4.Columns[1].Caption = "序号";
                    this.gridView4.Columns[5].Caption = "产品名称";
                    this.gridView4.Columns[9].Caption = "长度";
                    this.gridView4.Columns[10].Caption = "宽度";
                    this.gridView4.Columns[11].Caption = "面积";
                    this.gridView4.Columns[12].Caption = "需切数量";
                    this.gridView4.Columns[13].Caption = "厚度(mm)";
                    this.gridView4.Columns[14].Caption = "类别";
                    this.gridView4.Columns[15].Caption = "重量";
                    this.gridView4.Columns[16].Caption = "楼号";
                    this.gridView4.Columns[16].Width = 100;
                    this.gridView4.Columns[17].Caption = "窗号";
                    this.gridView4.Columns[17].Width = 100;
                    this.gridView4.Columns[18].Caption = "架号";
                    this.gridView4.Columns[18].Width = 160;
                    this.gridView4.Columns[20].Caption = "架子种类";
                    this.gridView4.Columns[21].Caption = "加工要求";
                    this.gridView4.Columns[22].Caption = "客户名称";
                    this.gridView4.Columns[24].Caption = "序号";

                    //导出EXCEL
                    SaveFileDialog fileDialog = new SaveFileDialog();
                    fileDialog.Title = "导出Excel";
                    fileDialog.Filter = "Excel文件(*.xls)|*.xls";
                    // Both branches end the same way: save dialog, then the export on OK.
                    DialogResult result = fileDialog.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        // Footer is turned off so only data rows reach the file.
                        this.gridView4.OptionsView.ShowFooter = false;
                        this.gridView4.ExportToExcel(fileDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "示例提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the handler lands here, not only one from writing the file, and
                // the message shown is always the same without details.
                System.Windows.Forms.MessageBox.Show("Excel 已经打开!!");
                return;
            }
        }

        /// <summary>
        /// Selection alone changes nothing; filtering is driven by the check boxes in
        /// tvShelf_NodeMouseClick.
        /// </summary>
        private void tvShelf_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// 架子查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvShelf_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Keeps the root check box and the rack check boxes consistent, then rebuilds
            // dsBingFen from the ticked racks.
            try
            {
                int intNum = 0;
                // Before dsBingFen exists, clicks change no check box and filter nothing.
                if (dsBingFen == null || dsBingFen.Tables.Count <= 0)
                {
                    return;
                }

                // A click on the node label does not tick the box, so the handler flips the check
                // state itself; a click on the box has ticked it already and is left as it is.
                bool blOnBox = tvShelf.HitTest(e.Location).Location == TreeViewHitTestLocations.StateImage;
                // Checked on a label click means the node was ticked, so it is unticked; otherwise
                // it is ticked.
                if (!blOnBox && e.Node.Checked == true)
                {
                    e.Node.Checked = false;
                }
                else if (!blOnBox)
                {
                    e.Node.Checked = true;
                }
                // The root node acts as "all racks": its new state is copied to every child.
                if (e.Node.Name == "NodeRoot")
                {
                    if (e.Node.Checked == true)
                    {
                        for (int i = 0; i < e.Node.Nodes.Count; i++)
                        {
                            e.Node.Nodes[i].Checked = true;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < e.Node.Nodes.Count; i++)
                        {
                            e.Node.Nodes[i].Checked = false;
                        }
                    }
                }
                else
                {
                    // Counts unticked racks to decide the root's state.
                    for (int i = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
                    {
                        if (tvShelf.Nodes[0].Nodes[i].Checked == false)
                        {
                            intNum++;
                        }
                    }
                    // The root stays ticked while any rack is ticked. With 5 racks, 5 unticked
                    // clears it; 4 unticked keeps it ticked.
                    if (intNum == tvShelf.Nodes[0].Nodes.Count)
                    {
                        this.tvShelf.Nodes[0].Checked = false;
                    }
                    else
                    {
                        this.tvShelf.Nodes[0].Checked = true;
                    }
                }
                // Runs after the check states are final, so the filter uses the new selection.
                SelectNode();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Rebuilds dsBingFen from the ticked racks. Rows are copied by ItemArray, so
        /// dsBingFen.Tables[0] must have the same column layout as dsOrderChildBar.Tables[0].
        /// </summary>
        private void SelectNode()
        {
            try
            {
                string strShelfCode = null;
                strShelfCode = "";
                // Cleared first, so when no rack is ticked the table is left empty rather than
                // stale.
                dsBingFen.Tables[0].Clear();
                // Builds the quoted rack list the same way as the export, e.g. "'A1','A3'".
                for (int i = 0, j = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
                {
                    if (tvShelf.Nodes[0].Nodes[i].Checked == true)
                    {
                        if (j == 0)
                        {
                            strShelfCode = strShelfCode + "'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                        }
                        else
                        {
                            strShelfCode = strShelfCode + ",'" + tvShelf.Nodes[0].Nodes[i].Text + "'";
                        }
                        j++;

                    }
                }
                if (!string.IsNullOrEmpty(strShelfCode))
                {
                    // Copies values only; later edits to dsBingFen rows do not reach
                    // dsOrderChildBar.
                    DataRow[] arrNewRols = dsOrderChildBar.Tables[0].Select("ShelfCode in (" + strShelfCode + ")");
                    foreach (DataRow dr in arrNewRols)
                    {
                        dsBingFen.Tables[0].Rows.Add(dr.ItemArray);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #region 并分的数据提取
        /// <summary>
        /// Returns a one-column table named TableName holding each distinct value of FieldName in
        /// ascending order; 3, 1, 3, 2 gives 1, 2, 3. Comparing each value only with the previous
        /// one works because the rows are sorted first.
        /// </summary>
        private DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
        {
            DataSet ds = new DataSet();

            // The new column takes the source column's type, so values copy over unchanged.
            DataTable dt = new DataTable(TableName);
            dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);

            object LastValue = null;
            // An empty filter selects all rows; the second argument sorts them by FieldName.
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {

                // LastValue is null only before the first row. A DBNull first value is stored as
                // DBNull.Value, not null, so the first row is always added.
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(new object[] { LastValue });
                }
            }
            // Adding dt to the local DataSet makes the returned table belong to it, so a caller
            // must remove it from ds before adding it to another DataSet.
            if (ds != null)
                ds.Tables.Add(dt);
            return dt;
        }
        /// <summary>
        /// Treats two DBNull values as equal so SelectDistinct keeps a single null entry. Equals
        /// compares by runtime type, so an Int32 5 and an Int64 5 differ; values from one column
        /// share a type.
        /// </summary>
        private bool ColumnEqual(object A, object B)
        {
            // Both DBNull counts as a duplicate.
            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            // Exactly one DBNull counts as a change of value.
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            return (A.Equals(B));  // value type standard comparison
        }
        #endregion

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace (char 8). Setting Handled drops any
        /// other typed character, so a decimal point or minus sign cannot be entered.
        /// </summary>
        private void txtLongSent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule as txtLongSent.
        /// </summary>
        private void txtShortSent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits only, so the thickness is a whole number.
        /// </summary>
        private void txtGlassThick_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule; any other key is dropped.
        /// </summary>
        private void txtMaxShelf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule; txtNumber is also the box that gets focus when the export finds no rack data.
        /// </summary>
        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits only, so a weight with a decimal point cannot be typed.
        /// </summary>
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule as the handlers above.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule as the handlers above.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule as the handlers above.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same body as txtNumber_KeyPress.
        /// </summary>
        private void txtNumber_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same body as txtLongSent_KeyPress.
        /// </summary>
        private void txtLongSent_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same body as txtShortSent_KeyPress.
        /// </summary>
        private void txtShortSent_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same body as txtGlassThick_KeyPress.
        /// </summary>
        private void txtGlassThick_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same body as txtMaxShelf_KeyPress.
        /// </summary>
        private void txtMaxShelf_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace rule; every other typed character is discarded.
        /// </summary>
        private void txtMaxGuiGe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
    }
}
