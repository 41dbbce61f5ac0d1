/*
 * Part of the order edit form: it builds one barcode row per glass piece for a saved order, and it
 * handles editing in the two order grids. ToGetBar reads the lines of the order in
 * strSaveOrderMainID, joined to their product layers. It turns each glass layer into as many rows
 * in dS_TSS_OrderChildBar1 as the line's quantity, then saves that table. The gridView1 handlers
 * keep area, billed area, girth and money in step with width, height, quantity and price. In
 * UpdateOrder mode they compare edits with the loaded copy in dsOrderChild, and toolbtnCheck_Click
 * marks lines checked so those edits are kept. gridView2 holds money lines whose amount is
 * quantity times price.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.InteropServices;
using grproLib;
using SylaDex.Class;
using SylaDex.SysDataService;
using System.Data.SqlClient;

namespace SylaDex
{
    public partial class FrmOrderEdit : Form
    {
        /// <summary>
        /// 产生订单玻璃条码
        /// </summary>
        private void ToGetBar()
        {
            SysDataService.SysDataService syssv = new SysDataService.SysDataService();
            // Single quotes are doubled so the ID stays inside one quoted T-SQL literal in the
            // queries below. A null ID becomes an empty string.
            string strSafeOrderMainID = (strSaveOrderMainID ?? string.Empty).Replace("'", "''");
            //条码表保存
            string strBarsql = string.Format(" SELECT\r\n                                                              '' AS ProBarID,\r\n                                                              '' AS ProBarCode,\r\n                                                              TSS_OrderChild.ProMainCode as ProMainID ,\r\n                                                              TF_ProductsChild.ProChildID ,\r\n\t\t\t\t\t\t                                      TSS_OrderChild.OrderMainID , \r\n                                                              TSS_OrderChild.OrderChildID , \r\n                                                              TSS_OrderChild.OrderChildBuildLayer,\r\n\t\t\t\t\t                                          TSS_OrderChild.OrderChildShape as OrderChildWondowNo,\r\n                                                              TSS_OrderChild.ProMainName , \r\n                                                              TF_ProductsChild.ProChildLayer , \r\n                                                              TSS_OrderChild.OrderChildWide as OrderWide, \r\n                                                              TSS_OrderChild.OrderChildHight as OrderHight, \r\n                                                              convert(decimal(10,2),TSS_OrderChild.OrderChildWide) as OrderChildWide, \r\n                                                              convert(decimal(10,2),TSS_OrderChild.OrderChildHight) as OrderChildHight,\r\n                                                              TSS_OrderChild.OrderChildR,\r\n                                                              TSS_OrderChild.OrderChildNumber, \r\n                                                              TF_ProductsChild.ProChildTechnology , \r\n                                                              TSS_OrderChild.OrderChildRemark,\r\n                                                              TSS_OrderChild.OrderChildPolishGrade,\r\n                                                              TSS_OrderChild.OrderChildPolishShape AS OrderChildPolish,\r\n                                                              TSS_OrderChild.OrderChildPolishLength as OrderChildPolishGirth,\r\n                                                              TSS_OrderChild.OrderChildGirth,\r\n                                                              TF_ProductsChild.ProChildDepth,\r\n                                                              TF_ProductsChild.ProChildType + TF_ProductsChild.ProChildColor as ProChildType\r\n                                                        FROM TSS_OrderChild LEFT OUTER JOIN TF_ProductsChild ON \r\n                                                              TSS_OrderChild.ProMainCode = TF_ProductsChild.ProMainID\r\n                                                        WHERE TSS_OrderChild.OrderMainID='{0}' \r\n                                                        order by  TSS_OrderChild.OrderChildID", strSafeOrderMainID);
            // The LEFT JOIN yields one row per product layer of each order line, in OrderChildID
            // order. A line whose product has two layers appears twice, once with layer A and once
            // with layer B.
            DataSet dsOrderBar = syssv.GetDataSet(strBarsql, "TSS_OrderChildBar");
            if (dsOrderBar != null && dsOrderBar.Tables[0].Rows.Count > 0)
            {
                // GetMaxBarCode supplies the code for the very first piece. Its first two
                // characters are kept as the prefix that GetSaveBarCode receives for every later
                // piece.
                string OrderBarCode = GetMaxBarCode("ProBarCode", "TSS_OrderChildBar");

                string BarCode = OrderBarCode.Substring(0, 2);

                string SaveBarCode = string.Empty;
                int IndexConun = 0;
                int iNum = 0;

                decimal DecWide = 0;
                decimal DecR = 0;
                decimal DecDepth = 0;
                decimal DecDepthB = 0;
                decimal DecDepthC = 0;
                //查询旧订单的玻璃工艺
                string strOldTech = string.Format("select OrderMainID, OrderChildID,ProChildLayer,ProChildTechnology \r\n                                                    from TSS_OrderChildBar \r\n                                                    where OrderMainID='{0}' and OrderChildBuildLayer='999999' ", strSafeOrderMainID);
                // Barcode rows already stored for this order with build layer '999999' carry a
                // technology that overrides the product's technology for the same line and layer.
                DataTable dtTech = syssv.GetDataSet(strOldTech, "OldTech").Tables[0];
                string strProTechAL = string.Empty;
                for (int j = 0; j < dsOrderBar.Tables[0].Rows.Count; j++)
                {
                    //不是玻璃按样列不会生成条码
                    if (dsOrderBar.Tables[0].Rows[j]["ProChildType"].ToString().IndexOf("玻璃") < 0)
                    {
                        // ProChildType is the layer type and colour joined together. Only rows
                        // whose text contains "玻璃" get barcodes. Skipped rows do not advance
                        // IndexConun.
                        continue;
                    }

                    //如果旧订单有玻璃工艺则按照旧的工艺
                    strProTechAL = string.Empty;
                    // Matches on both line ID and layer. Only the first match is used.
                    DataRow[] drTech = dtTech.Select("OrderChildID='" + dsOrderBar.Tables[0].Rows[j]["OrderChildID"].ToString() + "' and ProChildLayer='" + dsOrderBar.Tables[0].Rows[j]["ProChildLayer"].ToString() + "'");
                    if (drTech.Length > 0)
                    {
                        strProTechAL = drTech[0]["ProChildTechnology"].ToString();
                    }
                    if (dsOrderBar.Tables[0].Rows[j]["OrderChildNumber"] != null)
                    {
                        iNum = Convert.ToInt32(dsOrderBar.Tables[0].Rows[j]["OrderChildNumber"]);
                        // One barcode row is added per piece. A line with OrderChildNumber 3 adds
                        // three rows, all copying the same line data.
                        for (int i = 0; i < iNum; i++)
                        {
                            DataRow drs = dS_TSS_OrderChildBar1.TSS_OrderChildBar.NewRow();
                            // Only piece 0 of result row 0 keeps the code from GetMaxBarCode
                            // unchanged. Every other piece gets a code built from that code, the
                            // running IndexConun and the two-character prefix.
                            if (j == 0 && i == 0)
                            {//为了方便修改上次名存为第一个条码增加一个OrderBarCode变量

                                drs["ProBarID"] = Guid.NewGuid().ToString("N");
                                drs["ProBarCode"] = OrderBarCode;
                                SaveBarCode = OrderBarCode;
                            }
                            else
                            {
                                drs["ProBarID"] = Guid.NewGuid().ToString("N");
                                drs["ProBarCode"] = GetSaveBarCode(OrderBarCode, IndexConun, BarCode);
                                // The code is built a second time with the same arguments, so
                                // SaveBarCode matches what was stored in ProBarCode. ScanSpare1
                                // below relies on that.
                                SaveBarCode = GetSaveBarCode(OrderBarCode, IndexConun, BarCode);
                            }

                            drs["ProMainID"] = dsOrderBar.Tables[0].Rows[j]["ProMainID"];
                            drs["ProChildID"] = dsOrderBar.Tables[0].Rows[j]["ProChildID"];
                            drs["OrderMainID"] = dsOrderBar.Tables[0].Rows[j]["OrderMainID"];
                            drs["OrderChildID"] = dsOrderBar.Tables[0].Rows[j]["OrderChildID"];
                            drs["OrderChildBuildLayer"] = dsOrderBar.Tables[0].Rows[j]["OrderChildBuildLayer"];
                            drs["OrderChildWondowNo"] = dsOrderBar.Tables[0].Rows[j]["OrderChildWondowNo"];
                            drs["ProMainName"] = dsOrderBar.Tables[0].Rows[j]["ProMainName"];
                            drs["ProChildLayer"] = dsOrderBar.Tables[0].Rows[j]["ProChildLayer"];
                            drs["OrderWide"] = dsOrderBar.Tables[0].Rows[j]["OrderWide"];
                            drs["OrderHight"] = dsOrderBar.Tables[0].Rows[j]["OrderHight"];
                            //中空中规格R
                            drs["OrderChildR"] = dsOrderBar.Tables[0].Rows[j]["OrderChildR"];

                            // A radius other than empty or "0" switches to the curved-width
                            // formulas below. Otherwise the rounded decimal(10,2) width from the
                            // query is copied as it is.
                            if (!string.IsNullOrEmpty(dsOrderBar.Tables[0].Rows[j]["OrderChildR"].ToString()) && dsOrderBar.Tables[0].Rows[j]["OrderChildR"].ToString() != "0")
                            {

                                // Both lookups search the whole result set, so they can match rows
                                // of other order lines that use the same product. drAs is its
                                // first non-glass layer, and drBs is its first layer B.
                                DataRow[] drAs = dsOrderBar.Tables[0].Select("ProMainID= '" + dsOrderBar.Tables[0].Rows[j]["ProMainID"].ToString() + "' and ProChildType NOT LIKE '%玻璃%'");
                                DataRow[] drBs = dsOrderBar.Tables[0].Select("ProMainID= '" + dsOrderBar.Tables[0].Rows[j]["ProMainID"].ToString() + "' and ProChildLayer = 'B'");
                                // The curved formulas run only if the product has both a non-glass
                                // layer and a layer B. Otherwise the plain width is used.
                                if (drAs.Length > 0 && drBs.Length > 0)
                                {
                                    //中间材料4尺寸宽
                                    DecWide = Convert.ToInt32(dsOrderBar.Tables[0].Rows[j]["OrderWide"]);
                                    DecR = Convert.ToInt32(dsOrderBar.Tables[0].Rows[j]["OrderChildR"]);
                                    // "mm" is stripped so the depth text can be converted. All
                                    // depths go through ToDecimal and can keep a fraction such
                                    // as "5.5".
                                    DecDepth = Convert.ToDecimal(dsOrderBar.Tables[0].Rows[j]["ProChildDepth"].ToString().Replace("mm", ""));
                                    DecDepthB = Convert.ToDecimal(drAs[0]["ProChildDepth"].ToString().Replace("mm", ""));
                                    DecDepthC = Convert.ToDecimal(drBs[0]["ProChildDepth"].ToString().Replace("mm", ""));
                                    // For a layer other than A or B, OrderChildWide is left unset
                                    // on the new row.
                                    if (dsOrderBar.Tables[0].Rows[j]["ProChildLayer"].ToString() == "A")
                                    {
                                        //计算对应后片玻璃的规格尺寸
                                        drs["OrderChildWide"] = Math.Round(DecWide / DecR * (DecR - DecDepth / 2), 2);
                                    }
                                    else if (dsOrderBar.Tables[0].Rows[j]["ProChildLayer"].ToString() == "B")
                                    {
                                        //计算对应后片玻璃的规格尺寸
                                        drs["OrderChildWide"] = Math.Round((DecWide / DecR * (DecR - DecDepth - DecDepthB - DecDepthC / 2)));
                                    }
                                }
                                else
                                {
                                    drs["OrderChildWide"] = dsOrderBar.Tables[0].Rows[j]["OrderChildWide"];
                                }
                            }
                            else
                            {
                                drs["OrderChildWide"] = dsOrderBar.Tables[0].Rows[j]["OrderChildWide"];
                            }


                            drs["OrderChildHight"] = dsOrderBar.Tables[0].Rows[j]["OrderChildHight"];
                            drs["OrderChildNumber"] = dsOrderBar.Tables[0].Rows[j]["OrderChildNumber"];
                            // A technology found on the stored '999999' rows for this line and
                            // layer takes precedence over the product's own technology.
                            if (!string.IsNullOrEmpty(strProTechAL))
                            {
                                drs["ProChildTechnology"] = strProTechAL;
                            }
                            else
                            {
                                drs["ProChildTechnology"] = dsOrderBar.Tables[0].Rows[j]["ProChildTechnology"];
                            }
                            drs["OrderChildRemark"] = dsOrderBar.Tables[0].Rows[j]["OrderChildRemark"];
                            //加入磨边等级的存储
                            drs["OrderChildPolishGrade"] = dsOrderBar.Tables[0].Rows[j]["OrderChildPolishGrade"];
                            drs["OrderChildPolish"] = dsOrderBar.Tables[0].Rows[j]["OrderChildPolish"];
                            drs["ProChildDepth"] = dsOrderBar.Tables[0].Rows[j]["ProChildDepth"];
                            drs["ProChildType"] = dsOrderBar.Tables[0].Rows[j]["ProChildType"];
                            //加入磨边长度
                            drs["OrderChildPolishGirth"] = dsOrderBar.Tables[0].Rows[j]["OrderChildPolishGirth"];
                            //加入周长

                            drs["OrderChildGirth"] = dsOrderBar.Tables[0].Rows[j]["OrderChildGirth"];
                            //is_merger=0 代表正常条码
                            //is_merger=1 代表合片条码
                            drs["ProBarIsMerger"] = 0;
                            // Layer A rows also store their barcode with the first character
                            // replaced by "C" in ScanSpare1. For example, "X1234" becomes "C1234".
                            if (dsOrderBar.Tables[0].Rows[j]["ProChildLayer"].ToString() == "A")
                            {
                                drs["ScanSpare1"] = "C" + SaveBarCode.Substring(1, SaveBarCode.Length - 1);
                            }

                            dS_TSS_OrderChildBar1.TSS_OrderChildBar.Rows.Add(drs);
                            // The counter grows after every added row, the first one included. The
                            // second piece overall is therefore built with index 1.
                            IndexConun = IndexConun + 1;
                        }
                    }
                }

            }


            // The save runs even when no rows were added. AcceptChanges then marks the added rows
            // as unchanged, so the table holds no pending changes afterwards.
            syssv.SaveDataSet(dS_TSS_OrderChildBar1);
            dS_TSS_OrderChildBar1.TSS_OrderChildBar.AcceptChanges();

        }
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            // All saving work is delegated to SaveDate.
            SaveDate();
        }




        private void gridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter and 40 is Down arrow. Either key moves on only from the
            // quantity column of the money grid.
            if ((e.KeyValue == 13 || e.KeyValue == 40) && gridView2.FocusedColumn.Name == "colOrderMoneyNumber")
            {
                // A negative handle is a row that is not a data row, such as the new-item row.
                // Focus then goes to handle RowCount, otherwise to the next row. In both cases
                // column index 2 is focused and the pending edit is committed.
                if (gridView2.FocusedRowHandle < 0)
                {
                    gridView2.FocusedRowHandle = gridView2.RowCount;
                    gridView2.FocusedColumn = gridView2.Columns[2];
                    gridView2.CloseEditor();
                    gridView2.UpdateCurrentRow();
                }
                else
                {
                    gridView2.FocusedRowHandle = gridView2.FocusedRowHandle + 1;
                    gridView2.FocusedColumn = gridView2.Columns[2];
                    gridView2.CloseEditor();
                    gridView2.UpdateCurrentRow();
                }
            }
        }
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The columns are matched by their captions "单价" (unit price) and "数量" (quantity), not
            // by field name.
            if (e.Column.Caption == "单价" || e.Column.Caption == "数量")
            {
                string strnumber = gridView2.GetFocusedRowCellValue(colOrderMoneyNumber).ToString();
                string strprice = gridView2.GetFocusedRowCellValue(colOrderMoneyPrice).ToString();
                // The amount is written only when both cells have text. Example: 3 × 12.50 is
                // stored as "37.50".
                if (strnumber != "" && strprice != "")
                {
                    int number = Convert.ToInt32(strnumber);
                    decimal price = Convert.ToDecimal(strprice);
                    gridView2.SetRowCellValue(gridView2.FocusedRowHandle, colOrderMoney, Convert.ToString(number * price));
                }
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Only Enter is handled here. Any exception in the moves below ends in the catch,
                // which shows an input-error message instead of crashing the form.
                if (e.KeyValue == 13)
                {
                    if (gridView1.FocusedColumn.Name == "colOrderChildNumber")
                    {
                        if (gridView1.FocusedRowHandle < 0)
                        {
                            // A negative handle is a row that is not a data row. Both branches
                            // move to a data row, focus the width column so the next line starts
                            // there, and commit the edit.
                            gridView1.FocusedRowHandle = gridView1.RowCount;
                            gridView1.FocusedColumn = colOrderChildWide;
                            this.gridView1.CloseEditor();
                            this.gridView1.UpdateCurrentRow();
                        }
                        else
                        {
                            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
                            gridView1.FocusedColumn = colOrderChildWide;
                            this.gridView1.CloseEditor();
                            this.gridView1.UpdateCurrentRow();
                        }

                        // The last row of TSS_OrderChild gets the table's row count as
                        // OrderChildVacancyType. With 5 rows, the fifth row gets 5. An empty table
                        // makes the index -1, and that lands in the catch.
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows[dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count - 1]["OrderChildVacancyType"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count;
                    }
                    else if (gridView1.FocusedColumn.Name == "colOrderChildPrice")
                    {
                        // Enter on the price column moves down one row but stays on the price
                        // column, so prices can be typed down the grid.
                        if (gridView1.FocusedRowHandle < 0)
                        {
                            gridView1.FocusedRowHandle = gridView1.RowCount;
                            gridView1.FocusedColumn = this.colOrderChildPrice;
                            this.gridView1.CloseEditor();
                            this.gridView1.UpdateCurrentRow();
                        }
                        else
                        {
                            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
                            gridView1.FocusedColumn = this.colOrderChildPrice;
                            this.gridView1.CloseEditor();
                            this.gridView1.UpdateCurrentRow();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("您输入的数据有误，请仔细检查！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column.FieldName == "OrderChildWide" || e.Column.FieldName == "OrderChildHight" || e.Column.FieldName == "OrderChildNumber") && e.Column.FieldName != "OrderChildMoneyArea")
            {
                int intWide = 0, intHight = 0, intRow = 0;
                string strWide = gridView1.GetFocusedRowCellValue(colOrderChildWide).ToString();
                string strHight = gridView1.GetFocusedRowCellValue(colOrderChildHight).ToString();
                string strRow = gridView1.GetFocusedRowCellValue(colOrderChildNumber).ToString();
                // All four values are read before the check below can write 99999. The area and
                // money computed below therefore use the value as typed.
                string strPrice = gridView1.GetFocusedRowCellValue(colOrderChildPrice).ToString();

                #region "上次订单修改尺寸判断"
                // While editing an existing order with the size check on, a changed width, height
                // or quantity on a line that was not checked is overwritten with 99999. The
                // original line is found by the focused row's line ID.
                if (strFlag == "UpdateOrder" && e.RowHandle >= 0 && ClsSys.blWithAndHightCheck == true)
                {
                    // dsOrderChild holds the lines as loaded, and they are matched on the focused
                    // row's OrderChildID. A line counts as checked only when OrderChildIsChecked
                    // reads "True".
                    DataRow[] dr = dsOrderChild.Tables[0].Select("OrderChildID = '" + gridView1.GetFocusedRowCellValue(colOrderChildID).ToString() + "'");
                    if (dr.Length > 0)
                    {
                        string strcur = gridView1.GetFocusedDataRow()[e.Column.FieldName].ToString();
                        string strold = dr[0][e.Column.FieldName].ToString();
                        string strIsCheck = dr[0]["OrderChildIsChecked"].ToString();
                        if (strcur != strold && strIsCheck != "True")
                        {
                            gridView1.GetFocusedDataRow()[e.Column.FieldName] = 99999;
                        }
                    }
                }
                #endregion



                // A value is parsed only when it is non-empty, not "0" and accepted by
                // ClsSys.IsNumber. Any other value leaves its number at 0, which makes the areas
                // and girth 0.
                if (strWide != "" && strWide != "0" && ClsSys.IsNumber(strWide))
                {
                    intWide = Convert.ToInt32(strWide);
                }
                if (strHight != "" && strHight != "0" && ClsSys.IsNumber(strHight))
                {
                    intHight = Convert.ToInt32(strHight);
                }
                if (strRow != "" && strRow != "0" && ClsSys.IsNumber(strRow))
                {
                    intRow = Convert.ToInt32(strRow);
                }
                // Empty cells are written back as "0". CheckChiCun treats "0" as a missing size or
                // quantity.
                if (string.IsNullOrEmpty(strWide))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildWide, "0");
                }
                if (string.IsNullOrEmpty(strHight))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildHight, "0");
                }
                if (string.IsNullOrEmpty(strRow))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildNumber, "0");
                }

                // Millimetres are turned into square metres per piece. Example: 1200 × 800 gives
                // 960000 × 1e-6 = 0.96.
                decimal decOrderRealArea = Convert.ToDecimal(intWide * intHight * 1e-6);
                decimal decOrderMoneyArea = Convert.ToDecimal(intWide * intHight * 1e-6);

                // With chkAreaCheck ticked, each piece is billed for at least 0.3 m². A 500 × 400
                // piece has a real area of 0.2 but a billed area of 0.3. The real area is not
                // changed.
                if (chkAreaCheck.Checked && decOrderMoneyArea < Convert.ToDecimal(0.3))
                {
                    decOrderMoneyArea = (decimal)0.3;
                }

                // Totals are per-piece areas times quantity. The 500 × 400 piece with quantity 5
                // gives 1.0 real and 1.5 billed.
                decimal decOrderRealAllArea = decOrderRealArea * intRow;
                decimal decOrderMoneyAllArea = decOrderMoneyArea * intRow;

                // Girth in metres is the perimeter times quantity. Example: (500×2 + 400×2) × 5 ×
                // 0.001 = 9.
                decimal decOrderGirth = Convert.ToDecimal(((intWide * 2 + intHight * 2) * intRow) * 0.001);
                decimal decOrderMoney = 0;

                // Only the totals are rounded, to ClsSys.intAreaLenth digits. The per-piece areas
                // are written unrounded.
                decOrderRealAllArea = Math.Round(decOrderRealAllArea, ClsSys.intAreaLenth);
                decOrderMoneyAllArea = Math.Round(decOrderMoneyAllArea, ClsSys.intAreaLenth);

                // These writes also set the billed-area columns that the two regions below react
                // to.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildRealArea, decOrderRealArea.ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildRealAllArea, decOrderRealAllArea.ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoneyArea, decOrderMoneyArea.ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoneyAllArea, decOrderMoneyAllArea.ToString());

                //延长米也需要做更改
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildGirth, decOrderGirth.ToString());

                if (strPrice != "")
                {//判断当前价格是否为空值

                    // Price times the rounded billed total, rounded to ClsSys.intMoneyLenth
                    // digits. Example: price 100 × 1.5 m² = 150. An empty price gives a money
                    // value of "0".
                    decOrderMoney = Convert.ToDecimal(strPrice) * decOrderMoneyAllArea;//对方相乘得出了订单的计价小计

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoney, Math.Round(decOrderMoney, ClsSys.intMoneyLenth).ToString());

                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoney, "0");
                }
            }



            #region  计价平方数更改时计算计价总面积
            // A billed area typed straight into its cell is not recomputed. Only its total is
            // recalculated, as quantity times that area.
            if (e.Column == colOrderChildMoneyArea)
            {
                decimal intNumber = 0;
                decimal intArea = 0;
                decimal intAllArea = 0;
                // An empty quantity or area counts as 0, so the total becomes 0 rather than
                // failing.
                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(colOrderChildNumber).ToString()))
                {
                    intNumber = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colOrderChildNumber).ToString());

                }
                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(colOrderChildMoneyArea).ToString()))
                {
                    intArea = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colOrderChildMoneyArea).ToString());

                }
                intAllArea = intNumber * intArea;
                // The total is formatted with the format string that ClsSys.GetFormatXiaoS returns
                // for the area precision.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoneyAllArea, intAllArea.ToString(ClsSys.GetFormatXiaoS(ClsSys.intAreaLenth)));

            }
            #endregion
            #region  单价或计价平方数更改时计算本框订单小计

            // Money is price times billed total. It is recomputed when the price, the billed area
            // or the billed total changes, and empty cells count as 0.
            if (e.Column == colOrderChildPrice || e.Column == colOrderChildMoneyAllArea || e.Column == colOrderChildMoneyArea)
            {
                decimal intPrice = 0;
                decimal intArea = 0;
                decimal intAllMoney = 0;
                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(colOrderChildPrice).ToString()))
                {
                    intPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colOrderChildPrice).ToString());

                }
                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(colOrderChildMoneyAllArea).ToString()))
                {
                    intArea = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colOrderChildMoneyAllArea).ToString());

                }
                intAllMoney = intPrice * intArea;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoney, intAllMoney.ToString(ClsSys.GetFormatXiaoS(ClsSys.intMoneyLenth)));

            }
            #endregion
        }
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Each new order line gets a new GUID as its OrderChildID. toolbtnCheck_Click and the
            // UpdateOrder check use this ID to find rows.
            gridView1.SetFocusedRowCellValue(colOrderChildID, Guid.NewGuid().ToString());
        }
        private void gridView2_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new money line's ID is the grid's current row count, as text.
            gridView2.SetFocusedRowCellValue(colOrderMoneyID, Convert.ToString(gridView2.RowCount));
        }
        private void toolbtnCheck_Click(object sender, EventArgs e)
        {
            // Each selected handle is processed on its own. Each found line gets the size and
            // quantity it had when loaded, and is marked checked.
            int[] GridSelectedRow = gridView1.GetSelectedRows();
            if (GridSelectedRow == null)
            {
                return;
            }
            foreach (int g in GridSelectedRow)
            {
                string strWide = string.Empty;
                string strHight = string.Empty;
                string strNumber = string.Empty;
                string strOrderChildID = gridView1.GetDataRow(g)["OrderChildID"].ToString();
                // IDs of 1 to 4 characters are treated as short and prefixed with strOrderMainId
                // to form the full ID stored in dsOrderChild.
                if (strOrderChildID.Length > 0 && strOrderChildID.Length < 5)
                {
                    strOrderChildID = strOrderMainId + strOrderChildID;
                }

                // dsOrderChild is the loaded copy. The width, height and quantity taken from it
                // are what the edited row is reset to.
                DataRow[] DropRow = dsOrderChild.Tables[0].Select("OrderChildID='" + strOrderChildID + "'");
                if (DropRow.Length > 0)
                {
                    strWide = dsOrderChild.Tables[0].Select("OrderChildID='" + strOrderChildID + "'")[0]["OrderChildWide"].ToString();
                    strHight = dsOrderChild.Tables[0].Select("OrderChildID='" + strOrderChildID + "'")[0]["OrderChildHight"].ToString();
                    strNumber = dsOrderChild.Tables[0].Select("OrderChildID='" + strOrderChildID + "'")[0]["OrderChildNumber"].ToString();
                }
                // The row is looked up in the edited table by full ID. If that fails, the lookup
                // is repeated with strOrderMainId removed from the ID.
                DataRow[] bussnessDr = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" + strOrderChildID + "'");
                if (!(bussnessDr.Length > 0))
                {
                    bussnessDr = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" + strOrderChildID.Replace(strOrderMainId, "") + "'");
                    if (bussnessDr.Length > 0)
                    {
                        bussnessDr[0]["OrderChildWide"] = Convert.ToInt32(strWide);
                        bussnessDr[0]["OrderChildHight"] = Convert.ToInt32(strHight);
                        bussnessDr[0]["OrderChildNumber"] = Convert.ToInt32(strNumber);
                        // Setting OrderChildIsChecked makes the UpdateOrder check in
                        // gridView1_CellValueChanged leave later edits of this line alone.
                        bussnessDr[0]["OrderChildIsChecked"] = true;
                    }
                }
                // When the full-ID lookup found the row and the loaded copy exists, the same
                // restore and checked flag are applied.
                if (bussnessDr.Length > 0 && DropRow.Length > 0)
                {
                    bussnessDr[0]["OrderChildWide"] = Convert.ToInt32(strWide);
                    bussnessDr[0]["OrderChildHight"] = Convert.ToInt32(strHight);
                    bussnessDr[0]["OrderChildNumber"] = Convert.ToInt32(strNumber);
                    bussnessDr[0]["OrderChildIsChecked"] = true;
                }
            }

        }
        /// <summary>
        /// 检查是否有没有填写长宽或数量的行
        /// </summary>
        /// <returns></returns>
        private bool CheckChiCun()
        {
            // Returns true as soon as any row has "0" as its width, height or quantity. Returns
            // false otherwise, including when the table is empty.
            bool isSave = false;
            for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws in
                // ADO.NET.
                if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted") { continue; }
                // Only the exact text "0" counts as missing, and gridView1_CellValueChanged writes
                // "0" into empty cells. A cell still empty or null does not match.
                if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"].ToString() == "0" || dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"].ToString() == "0"
                    || dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString() == "0")
                {
                    isSave = true;
                    break;
                }
                else
                {
                    isSave = false;
                }
            }
            return isSave;
        }
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The product list opens modally in choose mode. The focused line changes only if a
            // product ID came back.
            FrmProducts p = new FrmProducts();
            p.IsChoose = true;
            p.ShowDialog();
            if (string.IsNullOrEmpty(p.strProID))
            {
                return;
            }
            // Only the product code and name are written. The edit is then committed so the line's
            // data row holds them.
            gridView1.SetFocusedRowCellValue(colProMainCode, p.strProID);
            gridView1.SetFocusedRowCellValue(colProMainName, p.strProName);
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }

    }
}
