/*
 * Loads the glass pieces of the chosen orders, filters them by order quantity and size, and
 * prepares the in-memory tables that the shelf split works on. btnGetData_Click queries the
 * database and builds dtGuiGe (distinct specs) and dtLeiBie (distinct thickness/category pairs).
 * It also computes a weight for each piece and binds a copy of the result to the grid.
 * dsOrderChildBarAll keeps the full result, so gridView3_CellValueChanged can rebuild
 * dsOrderChildBar and dsBingData from the ticked categories. btnSaveFen_Click writes the current
 * round's split into TSS_OrderFenResult, and the remaining handlers toggle inputs, number rows,
 * draw tabs and drag-select grid rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;
using System.Data;
using DevExpress.XtraEditors;

namespace SylaDex
{
    public partial class FrmFenJiaXiang : System.Windows.Forms.Form
    {
        /// <summary>
        /// 按“搜索”根据选项查询待分玻璃的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            // GuiGeLeiBie, ABS, mj and pz are reassigned for each row in the weight loop below.
            decimal GuiGeLeiBie = 0;
            double pz = 0;
            double ABS = 0;
            double mj = 0;
            int shuliang = 0;

            // The spec table is emptied on every search, but its four columns are created only
            // once, the first time the table has no columns.
            dtGuiGe.Clear();
            if (dtGuiGe.Columns.Count <= 0)
            {
                dtGuiGe.Columns.Add("品种");
                dtGuiGe.Columns.Add("长");
                dtGuiGe.Columns.Add("宽");
                dtGuiGe.Columns.Add("序号");
            }
            SysDataService.SysDataService DsGet = new SysDataService.SysDataService();
            string strSql = string.Empty;
            int Shuliangmin = 0;
            int Shuliangmax = 0;
            int Kuandumin = 0;
            int Changdumin = 0;
            int Kuandumax = 0;
            int Changdumax = 0;
            // TryParse leaves a bound at 0 when its box is empty or not an integer, and 0 means no
            // limit in every filter below.
            int.TryParse(txtOrderNumberMin.Text.Trim(), out Shuliangmin);
            int.TryParse(txtOrderNumberMax.Text.Trim(), out Shuliangmax);
            int.TryParse(txtWidthMin.Text.Trim(), out Kuandumin);
            int.TryParse(txtWidthMax.Text.Trim(), out Kuandumax);
            int.TryParse(txtHeightMin.Text.Trim(), out Changdumin);
            int.TryParse(txtHeightMax.Text.Trim(), out Changdumax);


            // A minimum quantity below 1, including an empty box, stops the search; no query runs
            // and the grids keep their previous data.
            if (Shuliangmin < 1)
            {
                MessageBox.Show("订单数量最少要≥1！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtOrderNumberMin.Focus();

            }
            else
            {
                // The column order of this SELECT fixes the indexes used by gridView2 here and by
                // gridView1 and GoToShelfCheck. For example, 9 and 10 are the piece's width and
                // height, 13 thickness, 15 weight, 16 build, 17 window and 24 orderbunumber.
                // ShelfCode, IsCheck, ShelfType, GlassCode and ShelfOrder start empty or 0 and are
                // filled by the split.
                strSql += "SELECT";
                strSql += " TSS_OrderChildBar.ProBarID,";
                strSql += " TSS_OrderChildBar.ProBarCode,";
                strSql += " TSS_OrderChildBar.ProChildID,";
                strSql += " TSS_OrderChildBar.OrderMainID,";
                strSql += " TSS_OrderChildBar.OrderChildID,";
                strSql += " TSS_OrderChildBar.ProMainName,";
                strSql += " TSS_OrderChildBar.ProChildLayer,";
                strSql += " TSS_OrderChildBar.OrderWide,";
                strSql += " TSS_OrderChildBar.OrderHight,";
                strSql += " TSS_OrderChildBar.OrderChildWide,";
                strSql += " TSS_OrderChildBar.OrderChildHight,";
                // Area in square metres from millimetre sides: a 1000 x 500 mm piece gives 0.5.
                strSql += " convert(decimal(18,6),(TSS_OrderChildBar.OrderChildWide*TSS_OrderChildBar.OrderChildHight*0.000001)) as area,";
                strSql += " TSS_OrderChildBar.OrderChildNumber,";
                strSql += " TF_ProductsChild.ProChildDepth,";
                strSql += " TF_ProductsChild.ProChildSort,";
                // ScanSpare5 is returned under the name OrderChildWeight, but the loop below
                // overwrites every value with a computed weight.
                strSql += " TSS_OrderChildBar.ScanSpare5 as OrderChildWeight,";
                strSql += " TSS_OrderChildBar.OrderChildBuildLayer,";
                strSql += " TSS_OrderChildBar.OrderChildWondowNo,";
                strSql += " '' as ShelfCode,";
                strSql += " '' as IsCheck,";
                strSql += " '' as ShelfType,";
                strSql += " TSS_OrderChildBar.OrderChildRemark,";
                strSql += " s.ordermaincustomername,";
                strSql += " '' as GlassCode,n.orderbunumber,convert(int,0) as ShelfOrder";
                strSql += " FROM TSS_OrderChildBar INNER JOIN";
                strSql += " TF_ProductsChild ON TSS_OrderChildBar.ProChildID = TF_ProductsChild.ProChildID";
                strSql += " inner join tss_orderchild n on TSS_OrderChildBar.orderchildid= n.orderchildid";
                strSql += " inner join tss_ordermain s on TSS_OrderChildBar.ordermainid= s.ordermainid";
                // strOrderID is inserted as written, so it must already be a comma-separated list
                // that the IN clause accepts.
                strSql += " where TSS_OrderChildBar.OrderMainID in (" + strOrderID + ")";
                // Quantity bounds are inclusive; Shuliangmin is at least 1 here, so the lower
                // bound is always added.
                if (Shuliangmin > 0)
                {
                    strSql += " and TSS_OrderChildBar.OrderChildNumber >= " + Shuliangmin;
                }
                if (Shuliangmax > 0)
                {
                    strSql += " and TSS_OrderChildBar.OrderChildNumber <= " + Shuliangmax;
                }

                // With cbSize ticked, the size bounds select pieces outside the ranges. A row
                // matches when its longer side is below the width minimum or above the width
                // maximum, or its shorter side is below the length minimum or above the length
                // maximum. Example: with width 1000–1500, a 1600 x 700 piece matches because 1600
                // > 1500.
                if (cbSize.Checked)
                {
                    string strKuandu = "";
                    string strChangdu = "";
                    string strAll = "";

                    if (Kuandumin > 0 && Kuandumax > 0)
                    {
                        // The CASE picks the longer of width and height, so 800 x 1200 and 1200 x
                        // 800 are both compared as 1200.
                        strKuandu += "((case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end < " + Kuandumin + ")";
                        strKuandu += " or (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end > " + Kuandumax + "))";
                    }
                    else if (Kuandumin > 0 && Kuandumax <= 0)
                    {
                        strKuandu += "(case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end < " + Kuandumin + ")";
                    }
                    else if (Kuandumin <= 0 && Kuandumax > 0)
                    {
                        strKuandu += "(case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end > " + Kuandumax + ")";
                    }
                    else
                    {

                    }

                    if (Changdumin > 0 && Changdumax > 0)
                    {
                        // Here the CASE picks the shorter side, so the length bounds always apply
                        // to the smaller dimension.
                        strChangdu += " ((case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end < " + Changdumin + ")";
                        strChangdu += " or (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end > " + Changdumax + "))";
                    }
                    else if (Changdumin > 0 && Changdumax <= 0)
                    {
                        strChangdu += " (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end < " + Changdumin + ")";
                    }
                    else if (Changdumin <= 0 && Changdumax > 0)
                    {
                        strChangdu += " (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end > " + Changdumax + ")";
                    }
                    else
                    {

                    }

                    // The width and length parts are joined with OR, so a piece outside either
                    // range is kept; if neither part was built, nothing is appended and every size
                    // passes.
                    if (!string.IsNullOrEmpty(strKuandu) && !string.IsNullOrEmpty(strChangdu))
                    {
                        strAll = " and (" + strKuandu + " or " + strChangdu + ")";
                    }
                    else if (!string.IsNullOrEmpty(strKuandu) && string.IsNullOrEmpty(strChangdu))
                    {
                        strAll = " and " + strKuandu + "";
                    }
                    else if (string.IsNullOrEmpty(strKuandu) && !string.IsNullOrEmpty(strChangdu))
                    {
                        strAll = " and " + strChangdu + "";
                    }

                    strSql += strAll;
                }
                else
                {
                    // Without cbSize, the four bounds are inclusive ranges combined with AND. With
                    // width 1000–1500 and length 600–900, a 1200 x 800 piece passes (longer side
                    // 1200, shorter 800), while 1200 x 500 fails the length minimum.
                    if (Kuandumin > 0)
                    {
                        strSql += " and (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end >= " + Kuandumin + ")";
                    }
                    if (Kuandumax > 0)
                    {
                        strSql += " and (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildHight else TSS_OrderChildBar.OrderChildWide end <= " + Kuandumax + ")";
                    }
                    if (Changdumin > 0)
                    {
                        strSql += " and (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end >= " + Changdumin + ")";
                    }
                    if (Changdumax > 0)
                    {
                        strSql += " and (case when TSS_OrderChildBar.OrderChildWide < TSS_OrderChildBar.OrderChildHight then TSS_OrderChildBar.OrderChildWide else TSS_OrderChildBar.OrderChildHight end <= " + Changdumax + ")";
                    }
                }
                // Multiplying OrderBuNumber by 1 makes the sort numeric, so 10 follows 9; within
                // each number, pieces follow product child ID.
                strSql += " order by n.OrderBuNumber*1,TSS_OrderChildBar.ProChildID";
                dsOrderChildBar = DsGet.GetDataSet(strSql, "TSS_OrderChildBar");
                // dtLeiBie is cleared but keeps its columns, which must already be 选择, 厚度 and 类别
                // in that order; the indexes below and the grid's 选择 field rely on that order.
                dtLeiBie.Clear();
                if (dsOrderChildBar != null && dsOrderChildBar.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsOrderChildBar.Tables[0].Rows.Count; i++)
                    {
                        // A spec is keyed by the thickness text joined to the category text,
                        // together with orderbunumber. Only the first piece of each key adds a
                        // row, so its OrderWide and OrderHight stand for the whole spec.
                        DataRow[] rowsGuiGe = dtGuiGe.Select("品种='" + dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString() 
                            + dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"].ToString() + "' and  序号='"
                          + dsOrderChildBar.Tables[0].Rows[i]["orderbunumber"] + "' ");
                        if (!(rowsGuiGe.Length > 0))
                        {
                            DataRow newrow = dtGuiGe.NewRow();
                            newrow[0] = dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString() + dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"].ToString();
                            newrow[1] = dsOrderChildBar.Tables[0].Rows[i]["OrderWide"].ToString();
                            newrow[2] = dsOrderChildBar.Tables[0].Rows[i]["OrderHight"].ToString();
                            newrow[3] = dsOrderChildBar.Tables[0].Rows[i]["orderbunumber"].ToString();
                            dtGuiGe.Rows.Add(newrow);
                        }

                        // Each new thickness/category pair starts ticked (column 0 true), so right
                        // after a search every category is shown and included in the split.
                        DataRow[] rowsLeiBie = dtLeiBie.Select("厚度='" + dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString() + "' and 类别='"
                            + dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"].ToString() + "'");
                        if (!(rowsLeiBie.Length > 0))
                        {
                            DataRow newrow = dtLeiBie.NewRow();
                            newrow[0] = true;
                            newrow[1] = dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString();
                            newrow[2] = dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"].ToString();
                            dtLeiBie.Rows.Add(newrow);
                        }

                        // The thickness text has mm removed before conversion; a value that is
                        // still not numeric raises an exception that ends the handler.
                        GuiGeLeiBie = Convert.ToDecimal(dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString().Replace("mm", ""));
                        mj = Convert.ToDouble(dsOrderChildBar.Tables[0].Rows[i]["OrderChildWide"]) * Convert.ToDouble(dsOrderChildBar.Tables[0].Rows[i]["OrderChildHight"]) * 0.000001;
                        // Weight works out to thickness x 2.5 x area. For 6 mm and 0.5 m², ABS =
                        // 1000 / 15 ≈ 66.67 and pz = (1 / 66.67) x 0.5 x 1000 = 7.5, stored as the
                        // text 7.50.
                        ABS = (double)1000 / (Convert.ToDouble(dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString().Replace("mm", "")) * 2.5);
                        pz = (1 / ABS) * mj * 1000;
                        dsOrderChildBar.Tables[0].Rows[i]["OrderChildWeight"] = pz.ToString("#####0.00");
                    }
                }
                lblTongJi.Text = "共 " + dtLeiBie.Rows.Count + " 个品种,"+dtGuiGe.Rows.Count+"个规格";
                listBoxGuiGe.Items.Clear();
                // Lists one line per category with the number of dtGuiGe rows that share its
                // thickness+category key; the first matching row supplies the key text.
                foreach(DataRow dr in dtLeiBie.Rows)
                {
                    DataRow[] rowTrue = dtGuiGe.Select("品种='" + dr[1].ToString() + dr[2].ToString() + "'");
                    if (rowTrue.Length > 0)
                    {
                        this.listBoxGuiGe.Items.Add(rowTrue[0][0].ToString() + "  "+rowTrue.Length.ToString()+"个规格");
                    }
                }
                // dsOrderChildBarAll keeps the full result as the source for category filtering.
                // dsBingData is a separate copy bound to the grid, so filtering can clear and
                // refill it.
                dsOrderChildBarAll = dsOrderChildBar.Copy();
                dsBingData.Clear();
                dsBingData = dsOrderChildBar.Copy();
                gridData.DataSource = dsBingData.Tables[0];
                // The hidden columns are the IDs, layer, order size, customer name, GlassCode,
                // ShelfOrder, ShelfCode, IsCheck and ShelfType; these are either internal or empty
                // until the split.
                gridView2.Columns[0].Visible = false;
                gridView2.Columns[1].Visible = false;
                gridView2.Columns[2].Visible = false;
                gridView2.Columns[3].Visible = false;
                gridView2.Columns[4].Visible = false;
                gridView2.Columns[6].Visible = false;
                gridView2.Columns[7].Visible = false;
                gridView2.Columns[8].Visible = false;
                gridView2.Columns[22].Visible = false;
                gridView2.Columns[23].Visible = false;
                gridView2.Columns[25].Visible = false;
                gridView2.Columns[18].Visible = false;
                gridView2.Columns[19].Visible = false;
                gridView2.Columns[20].Visible = false;
                gridView2.Columns[24].Caption = "玻璃序号";
                gridView2.Columns[1].Caption = "玻璃编码";
                gridView2.Columns[5].Caption = "产品名称";
                gridView2.Columns[5].Width = 155;
                gridView2.Columns[9].Caption = "长度";
                gridView2.Columns[10].Caption = "宽度";
                gridView2.Columns[11].Caption = "面积";
                gridView2.Columns[12].Caption = "订单数量";
                gridView2.Columns[13].Caption = "厚度(mm)";
                gridView2.Columns[14].Caption = "类别";
                gridView2.Columns[15].Caption = "重量";
                gridView2.Columns[16].Caption = "楼号";
                gridView2.Columns[17].Caption = "窗号";
                gridView2.Columns[18].Caption = "架号";
                gridView2.Columns[21].Caption = "加工要求";
                gridView2.Columns[9].AppearanceCell.BackColor = Color.Salmon;
                gridView2.Columns[10].AppearanceCell.BackColor = Color.Salmon;
                gridView2.Columns[12].AppearanceCell.BackColor = Color.PaleGreen;
                gridView2.Columns[13].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The footer counts pieces on the product name column and sums weight and area.
                gridView2.Columns[5].SummaryItem.DisplayFormat = "共{0}片";
                gridView2.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView2.Columns[15].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView2.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // IsShelf = true allows btnFen_Click_1 to run one split on this data; the split
                // sets it back to false.
                IsShelf = true;
            }
        }

        /// <summary>
        /// 按“搜索”检索出待分玻璃后，统计出待分玻璃的种类后
        /// ，点击选或不选某一品种玻璃后
        /// ，让待分架玻璃中属于该品种的玻璃显示或清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the 选择 checkbox triggers a rebuild. Both dsBingData and dsOrderChildBar are
            // emptied and refilled from dsOrderChildBarAll with the rows of every ticked category.
            // Unticking a category therefore removes its pieces from the grid and from the split
            // input.
            if (e.Column.FieldName == "选择")
            {
                dsBingData.Clear();
                dsOrderChildBar.Tables[0].Rows.Clear();
                for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                {
                    // The checkbox column holds a bool, whose ToString gives True.
                    if (dtLeiBie.Rows[i][0].ToString() == "True")
                    {
                        // Rows match on the exact thickness and category text, as stored in
                        // dtLeiBie during the search.
                        DataRow[] rows = dsOrderChildBarAll.Tables[0].Select(" ProChildDepth='" + dtLeiBie.Rows[i][1].ToString() + "' and ProChildSort='" + dtLeiBie.Rows[i][2].ToString() + "'");
                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                // ItemArray copies the field values into a new row of each table,
                                // because a DataRow can belong to only one table.
                                dsBingData.Tables[0].Rows.Add(row.ItemArray);
                                dsOrderChildBar.Tables[0].Rows.Add(row.ItemArray);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 点击选择某一种类，选到复选框中checkEdit,依然在gridview中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the checkbox value into dtLeiBie at once, so
            // gridView3_CellValueChanged fires on each click rather than when the cell loses
            // focus.
            gridView3.PostEditor();
        }
        #region 分架完成后保存至数据库

        #region 按钮：保存并导出
        /// <summary>
        /// 分架完成后保存至数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveFen_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless dsOrderChildBar holds rows from a split.
            if (dsOrderChildBar == null || dsOrderChildBar.Tables.Count <= 0 || dsOrderChildBar.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("还没有分架数据，无法保存并导出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNumber.Focus();
            }
            else if (tvShelf.SelectedNode == null || tvShelf.SelectedNode.Name!="NodeRoot")
            {
   
                    // Saving is allowed only while the tree node named NodeRoot is selected.
                    MessageBox.Show("您没有选择全部的数据,请点击左侧的“所有架子“之后再保存！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  
            }
            else
            {
                SysDataService.SysDataService Save = new SysDataService.SysDataService();
                // Loads stored rows for these orders whose FenResultRemark3 equals intMaxCiShu,
                // the round number set by the last split.
                string strSql = string.Format("select * from TSS_OrderFenResult where FenResultOrderMainID in ({0}) and FenResultRemark3='{1}'", strOrderID, intMaxCiShu);
                DataSet dsYu = Save.GetDataSet(strSql, "TSS_OrderFenResult");
 
                // If this round is already stored, the handler returns without a message, so
                // pressing the button again writes a round only once.
                if (dsYu != null && dsYu.Tables.Count>0 && dsYu.Tables[0].Rows.Count>0)
                {
                    return;
                }

                for (int i = 0; i < dsOrderChildBar.Tables[0].Rows.Count; i++)
                {
                    // New rows are created from the queried table's schema, so every column name
                    // below must exist in TSS_OrderFenResult; all rows reach the database in a
                    // single SaveDataSet call.
                    DataRow row = dsYu.Tables[0].NewRow();
                    // The result key joins order ID, bar ID and round: order 12, bar 345 and round
                    // 3 give 12345-3.
                    row["FenResultProBarID"] = dsOrderChildBar.Tables[0].Rows[i]["OrderMainID"].ToString() + dsOrderChildBar.Tables[0].Rows[i]["ProBarID"].ToString() + "-" + intMaxCiShu;
                    row["FenResultProBarCode"] = dsOrderChildBar.Tables[0].Rows[i]["ProBarCode"];
                    row["FenResultProChildID"] = dsOrderChildBar.Tables[0].Rows[i]["ProChildID"];
                    row["FenResultOrderMainID"] = dsOrderChildBar.Tables[0].Rows[i]["OrderMainID"];
                    row["FenResultOrderChildID"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildID"];
                    row["FenResultProMainName"] = dsOrderChildBar.Tables[0].Rows[i]["ProMainName"];
                    row["FenResultProChildLayer"] = dsOrderChildBar.Tables[0].Rows[i]["ProChildLayer"];
                    row["FenResultOrderWide"] = dsOrderChildBar.Tables[0].Rows[i]["OrderWide"];
                    row["FenResultOrderHight"] = dsOrderChildBar.Tables[0].Rows[i]["OrderHight"];
                    row["FenResultOrderChildWide"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildWide"];
                    row["FenResultOrderChildHight"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildHight"];
                    row["FenResultOrderChildNumber"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildNumber"];
                    row["FenResultProChildDepth"] = dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"];
                    row["FenResultProChildSort"] = dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"];
                    row["FenResultOrderChildWeight"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildWeight"];
                    row["FenResultOrderChildBuildLayer"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildBuildLayer"];
                    row["FenResultOrderChildWondowNo"] = dsOrderChildBar.Tables[0].Rows[i]["OrderChildWondowNo"];
                    row["FenResultShelfCode"] = dsOrderChildBar.Tables[0].Rows[i]["ShelfCode"];
                    row["FenResultRemark1"] = lblFenName.Text;
                    // Remark2 stores the thickness+category key, Remark3 the round without zero
                    // padding and Remark4 the shelf type letter or number.
                    row["FenResultRemark2"] = dsOrderChildBar.Tables[0].Rows[i]["ProChildDepth"].ToString() + dsOrderChildBar.Tables[0].Rows[i]["ProChildSort"].ToString();
                    row["FenResultRemark3"] = intMaxCiShu.ToString();
                    row["FenResultRemark4"] = dsOrderChildBar.Tables[0].Rows[i]["ShelfType"];
                    // Remark6 keeps the order ID list with quotes removed, so '1','2' becomes 1,2.
                    row["FenResultRemark6"] = strOrderID.Replace("'", "");
                    row["FenResultRemark7"] = dsOrderChildBar.Tables[0].Rows[i]["GlassCode"];
                    dsYu.Tables[0].Rows.Add(row);
                }
                Save.SaveDataSet(dsYu);
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            }
        }
        #endregion
        #endregion

        #region tab标签设置编辑事件

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The selected tab gets a light blue background and text in a fixed 宋体 9 pt font,
            // drawn 4 px in. Other tabs keep their background and use the event's font, drawn 5 px
            // in.
            if (tabControl1.SelectedIndex == e.Index)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(216, 228, 248)), e.Bounds); //背景颜色
                e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, new Font("宋体 ", 9, FontStyle.Regular), new SolidBrush(Color.Black), e.Bounds.Left + 4, e.Bounds.Top + 3, StringFormat.GenericDefault); //文本显示
            }
            else
            {
                e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, e.Font, new SolidBrush(Color.Black), e.Bounds.Left + 5, e.Bounds.Top + 3, StringFormat.GenericDefault);
            }
        }

        #endregion

        /// <summary>
        /// 按“搜索”检索出来的待分结果信息中
        /// ，经行规格操作后的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        #region 顺序架选项卡中所设控件
        private void rabtnGuiGeTrue_CheckedChanged(object sender, EventArgs e)
        {
            // The maximum-spec box is enabled only while rabtnGuiGeTrue is checked, the same state
            // in which GoToShelfCheck reads it.
            if (rabtnGuiGeTrue.Checked)
            {
                txtMaxGuiGe.Enabled = true;
                lblMaxGuiGe1.Enabled = true;
                lblMaxGuiGe2.Enabled = true;
                txtMaxGuiGe.Focus();
            }
            else
            {
                txtMaxGuiGe.Enabled = false;
                lblMaxGuiGe1.Enabled = false;
                lblMaxGuiGe2.Enabled = false;
            }
        }
        #endregion End
        #region gridview中显示序号
        private void gridView6_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data row handles start at 0, so the indicator shows 1-based numbers; negative
            // handles belong to non-data rows and keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }
        #endregion
        #region 按住鼠标左键拖动选择多行操作
        //纵滚动条的位移
        int iPosition;
        //表示一次鼠标按下时经过的第一行
        private int StartRowHandle = -1;
        //表示鼠标按住左键拖动时经过的一行，需要全局变量
        private int CurrentRowHandle = -1;

        //选择指定范围内的行
        private void SelectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            //startRow大于-1表示已选中了GridView的一行
            if (startRow > -1 & endRow > -1)
            {
                // The selection is replaced, not extended, with the clear and the range batched
                // into one update. A negative handle, such as a press outside any row, skips the
                // update.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        //计算鼠标指向哪一行
        private int GetRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            // CalcHitInfo gives the row under the point, or a negative handle when the point is
            // not on a data row.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        //实现鼠标按下时能计算出经过的第一行
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the row where the drag starts; the sender is cast to the GridView these
            // three handlers act on.
            StartRowHandle = GetRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }
        //实现鼠标按下并拖动时能计算出经过的选择的行
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the left button held are ignored, so hovering does not change the
            // selection.
            if (Control.MouseButtons != MouseButtons.Left)
            {
                return;
            }
            int rh = GetRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            // Reselecting only when the pointer enters a different row avoids redoing the
            // selection for every small movement.
            if (CurrentRowHandle == rh)
                return;
            CurrentRowHandle = rh;
            SelectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, StartRowHandle, CurrentRowHandle);
        }
        //鼠标松开时重置行号
        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // After both handles are reset, a move without a fresh MouseDown starts from -1 and
            // selects nothing.
            StartRowHandle = -1;
            CurrentRowHandle = -1;
        }

        #region 未成功的拖动
        private void gridMain_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void gridMain_MouseMove(object sender, MouseEventArgs e)
        {
           
        }

        private void gridShelf_DragEnter(object sender, DragEventArgs e)
        {
           
        }

        private void gridShelf_DragDrop(object sender, DragEventArgs e)
        {
            
        }
        #endregion
        #endregion

        #region 控制规格大小的选项

        private void rabtnFenFromXuHao_CheckedChanged(object sender, EventArgs e)
        {
            // The state of rabtnFenFromLei, not the sender, decides the mode. Outside that mode,
            // pieces may share a shelf only with the same product child ID and the same spec, and
            // the size group is disabled. In it, type mixing is allowed, the max-spec option is
            // cleared and both groups are enabled.
            if (!rabtnFenFromLei.Checked)
            {
                rabtnTypeFalse.Checked = true;
                rabtnGuiGeFalse.Checked = true;
                groupChiC.Enabled = false;
            }
            else
            {
                rabtnTypeTrue.Checked = true;
                groupPinZ.Enabled = true;
                rabtnGuiGeTrue.Checked = false;
                groupChiC.Enabled = true;
            }
        }
        #endregion

        #region 选择尺寸
        private void cbSize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking cbSize disables the four size boxes, but btnGetData_Click still parses
                // whatever text they hold.
                txtWidthMin.Enabled = !cbSize.Checked;
                txtWidthMax.Enabled = !cbSize.Checked;
                txtHeightMin.Enabled = !cbSize.Checked;
                txtHeightMax.Enabled = !cbSize.Checked;
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 点击“打印备货框标签”按钮
        private void btnPrintShelf_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Print is shown as a message instead of propagating.
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
