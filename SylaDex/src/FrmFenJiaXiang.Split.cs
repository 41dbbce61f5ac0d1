/*
 * Splits the fetched glass pieces into shelves and names them. btnFen_Click_1 validates the split
 * settings, then groups pieces greedily: each unplaced piece opens a new shelf, and every later
 * unplaced piece that GoToShelfCheck accepts under the active limits joins it. It then takes the
 * next round number from TSS_OrderFenResult, numbers runs of equal order sizes, and builds shelf
 * codes and types. Finally it fills the shelf tree, grids, summary list and context menu, and
 * clears IsShelf. ToolStripMenuItem_Click moves selected pieces to another shelf through that
 * menu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using SylaDex.Class;
using System.Data.SqlClient;
using SylaDex.Properties;
using SylaDex.Entity;
using System.Management;
using System.Runtime.InteropServices;

namespace SylaDex
{
    public partial class FrmFenJiaXiang : Form
    {
        #region 分架

        private void btnFen_Click_1(object sender, EventArgs e)
        {

            int maxShelfCheck = 0;
            // Each ticked limit needs a value; the first missing one shows a message, gives its
            // box focus and stops the split.
            if (chkNumber.Checked && string.IsNullOrEmpty(txtNumber.Text.Trim()))
            {
                MessageBox.Show("请填写数量限制！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNumber.Focus();
            }
            else if (chkWeight.Checked && string.IsNullOrEmpty(txtWeight.Text.Trim()))
            {
                MessageBox.Show("请填写重量限制！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtWeight.Focus();
            }
            else if (chkLongSent.Checked && string.IsNullOrEmpty(txtLongSent.Text.Trim()))
            {
                MessageBox.Show("请填写长边差限制！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtLongSent.Focus();
            }
            else if (chkShortSent.Checked && string.IsNullOrEmpty(txtShortSent.Text.Trim()))
            {
                MessageBox.Show("请填写短边差限制！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtShortSent.Focus();
            }
            else if (chkGlassThick.Checked && string.IsNullOrEmpty(txtGlassThick.Text.Trim()))
            {

                MessageBox.Show("请填写厚度限制！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtGlassThick.Focus();

            }
            else if (chkMaxShelf.Checked && string.IsNullOrEmpty(txtMaxShelf.Text.Trim()))
            {
                MessageBox.Show("请填写现场最多能放几个架子！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMaxShelf.Focus();
            }
            else if (!rabtnFenFromGlass.Checked && !(int.TryParse(txtMaxShelf.Text.Trim(), out maxShelfCheck) && maxShelfCheck > 0))
            {
                MessageBox.Show("请填写现场最多能放几个架子！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMaxShelf.Focus();
            }
            else if (dsOrderChildBar == null || dsOrderChildBar.Tables.Count <= 0)
            {
                MessageBox.Show("请先获取玻璃明细！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedIndex = 0;
            }
            else if (!IsShelf)
            {
                // Splitting needs a prior search, and IsShelf blocks a second split of the same
                // data until btnGetData_Click runs again.
                MessageBox.Show("玻璃已成功分架分箱，如想继续分架分箱，请重新获取玻璃明细！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                decimal number = 0;
                double weight = 0;
                int i = 0;
                int selectNumber = 0;
                int shelfNumber = 0;
                int shelfCode = 0;



                // shelfNumber holds the typed shelf count in category mode; otherwise it holds the
                // number of specs under the ticked categories.
                if (rabtnFenFromLei.Checked)
                {
                    int.TryParse(txtMaxShelf.Text.Trim(), out shelfNumber);
                }
                else
                {
                    int selectGuiGeNumber = 0;
                    DataRow[] dr = dtLeiBie.Select("选择='True'");
                    for (int iSelect = 0; iSelect < dr.Length; iSelect++)
                    {
                        // Counts dtGuiGe rows whose key equals the ticked thickness+category: two
                        // ticked categories with 3 and 2 specs give 5.
                        selectGuiGeNumber += dtGuiGe.Select("品种='" + dr[iSelect][1].ToString() + dr[iSelect][2].ToString() + "'").Length;
                    }
                    shelfNumber = selectGuiGeNumber;
                }


                // dtShelf gets one row per group, with Index and ShelfCode both holding the group
                // number; it feeds the shelf list grid.
                DataTable dtShelf = new DataTable();
                DataColumn column = new DataColumn("Index");
                DataColumn column1 = new DataColumn("ShelfCode");
                DataColumn column2 = new DataColumn("ShelfType");

                dtShelf.Columns.Add(column);
                dtShelf.Columns.Add(column1);
                dtShelf.Columns.Add(column2);
                tabControl1.SelectedIndex = 2;


                using (SysDataService.SysDataService ws = new SysDataService.SysDataService())
                {
                    if (dsOrderChildBar != null && dsOrderChildBar.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < dsOrderChildBar.Tables[0].Rows.Count; j++)
                        {
                            // Every piece is treated as one unit (quantity set to 1), and its
                            // thickness text loses mm so the running thickness sums below work on
                            // plain numbers.
                            dsOrderChildBar.Tables[0].Rows[j]["OrderChildNumber"] = 1;
                            dsOrderChildBar.Tables[0].Rows[j]["ProChildDepth"] = dsOrderChildBar.Tables[0].Rows[j]["ProChildDepth"].ToString().Replace("mm", "");

                            weight = 0;
                            number = 0;
                            selectNumber = 0;


                            // A piece not yet placed opens shelf i; i counts groups from 1, and
                            // after the loop it equals the number of groups.
                            if (dsOrderChildBar.Tables[0].Rows[j]["IsCheck"].ToString() != "True")
                            {
                                i++;
                                DataRow drShelf = dtShelf.NewRow();
                                drShelf[0] = i.ToString();
                                drShelf[1] = i.ToString();
                                dtShelf.Rows.Add(drShelf);

                                dsOrderChildBar.Tables[0].Rows[j]["ShelfCode"] = i.ToString();
                                dsOrderChildBar.Tables[0].Rows[j]["IsCheck"] = "True";
                                dsOrderChildBar.Tables[0].Rows[j]["ShelfOrder"] = i.ToString();

                                // weight, number and selectNumber start from the opening piece:
                                // its weight, its thickness and a count of 1.
                                weight += Convert.ToDouble(dsOrderChildBar.Tables[0].Rows[j]["OrderChildWeight"]);
                                number += Convert.ToDecimal(dsOrderChildBar.Tables[0].Rows[j]["ProChildDepth"].ToString().Replace("mm", ""));
                                selectNumber++;


                                // The inner scan walks the whole table in query order and adds
                                // each unplaced piece that GoToShelfCheck accepts; accepted pieces
                                // are never reconsidered. Example with a 3-piece limit: the opener
                                // counts 1, the next two accepted pieces bring the count to 3, and
                                // any further candidate would make 4 and is refused.
                                for (int jIndex = 0; jIndex < dsOrderChildBar.Tables[0].Rows.Count; jIndex++)
                                {
                                    if (dsOrderChildBar.Tables[0].Rows[jIndex]["IsCheck"].ToString() != "True")
                                    {
                                        // number goes in as the depth argument and selectNumber as
                                        // the count argument, following GoToShelfCheck's parameter
                                        // order; i is the shelf number that its spec rule looks
                                        // up.
                                        if (GoToShelfCheck(dsOrderChildBar.Tables[0], jIndex, j, number, weight, selectNumber, i))
                                        {
                                            dsOrderChildBar.Tables[0].Rows[jIndex]["ShelfCode"] = i.ToString();
                                            dsOrderChildBar.Tables[0].Rows[jIndex]["IsCheck"] = "True";
                                            dsOrderChildBar.Tables[0].Rows[jIndex]["ShelfOrder"] = i.ToString();
                                            weight += Convert.ToDouble(dsOrderChildBar.Tables[0].Rows[jIndex]["OrderChildWeight"]);
                                            number += Convert.ToDecimal(dsOrderChildBar.Tables[0].Rows[jIndex]["ProChildDepth"].ToString().Replace("mm", ""));
                                            selectNumber++;
                                        }

                                    }
                                }


                            }

                        }
                    }

                    // The round number is one more than the highest FenResultRemark3 stored for
                    // these orders. Empty values are skipped, and the comparison starts from the
                    // current value of intMaxCiShu.
                    string strSql = string.Format("select * from TSS_OrderFenResult where FenResultOrderMainID in ({0})", strOrderID);
                    DataSet ds = ws.GetDataSet(strSql, "TSS_OrderFenResult");
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        strCiShu = ds.Tables[0].Rows[j]["FenResultRemark3"].ToString();
                        if (!string.IsNullOrEmpty(strCiShu))
                        {
                            if (intMaxCiShu < Convert.ToInt32(strCiShu))
                            {
                                intMaxCiShu = Convert.ToInt32(strCiShu);
                            }
                        }
                    }
                    intMaxCiShu++;
                    // strCiShu pads the round to three digits: 8 becomes 008 and 13 becomes 013.
                    if (intMaxCiShu.ToString().Length == 1)
                    {
                        strCiShu = "00" + intMaxCiShu.ToString();
                    }
                    else if (intMaxCiShu.ToString().Length == 2)
                    {
                        strCiShu = "0" + intMaxCiShu.ToString();
                    }
                    else if (intMaxCiShu.ToString().Length == 3)
                    {
                        strCiShu = intMaxCiShu.ToString();
                    }



                    // GlassCode numbers runs of equal OrderWide+OrderHight in table order; the
                    // counter rises after each row whose next row differs, so sizes A, A, B, A get
                    // 1, 1, 2, 3.
                    int GlassCodeIndex = 1;
                    string strGlassCode1 = null;
                    string strGlassCode2 = null;
                    DataTable dt1 = dsOrderChildBar.Tables[0];

                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        strGlassCode1 = dt1.Rows[j]["OrderWide"] + " " + dt1.Rows[j]["OrderHight"];
                        if (j < dt1.Rows.Count - 1)
                        {
                            strGlassCode2 = dt1.Rows[j + 1]["OrderWide"] + " " + dt1.Rows[j + 1]["OrderHight"];
                            if (strGlassCode1 != strGlassCode2)
                            {
                                dt1.Rows[j]["GlassCode"] = GlassCodeIndex;
                                GlassCodeIndex++;
                            }
                            else
                            {
                                dt1.Rows[j]["GlassCode"] = GlassCodeIndex;
                            }
                        }
                        else
                        {
                            dt1.Rows[j]["GlassCode"] = GlassCodeIndex;
                        }
                    }

                    // Rows are taken in shelf order, so the pieces of one group are adjacent;
                    // ShelfOrder is an int column, so 10 follows 9.
                    DataRow[] dtRowShelf = dsOrderChildBar.Tables[0].Select("", "ShelfOrder Asc");

                    string str = null;
                    string strNextShelfCode = null;
                    string strGlassCode = null;
                    string strNextGlassCode = null;

                    DataTable dtClone = null;

                    DataColumn c1 = null;
                    DataRow rClone = null;

                    string ShelfCode = null;
                    // row numbers shelves from 1 for the three-digit sequence part, and a counts
                    // shelf types from 1.
                    int row = 1;
                    int a = 1;
                    string shelfCode1 = null;
                    string shelfCode2 = null;

                    // Only the first order code, with quotes removed, goes into the shelf codes.
                    string strFirstOrderCode = strOrderCode;
                    strFirstOrderCode = strFirstOrderCode.Replace("'","");
                    if (strFirstOrderCode.Contains(","))
                    {
                        string[] b = { "," };
                        strFirstOrderCode = strFirstOrderCode.Split(b, StringSplitOptions.RemoveEmptyEntries)[0];
                    }

                    // dtClone gets one row per shelf holding its number, full code and type; it
                    // drives the shelf count, the type summary and the context menu.
                    dtClone = new DataTable();

                    c1 = new DataColumn();
                    c1.ColumnName = "ShelfNumber";
                    c1.Caption = "ShelfNumber";
                    c1.DataType = Type.GetType("System.Object");
                    dtClone.Columns.Add(c1);

                    c1 = new DataColumn();
                    c1.ColumnName = "ShelfCode";
                    c1.Caption = "ShelfCode";
                    c1.DataType = Type.GetType("System.Object");
                    dtClone.Columns.Add(c1);

                    c1 = new DataColumn();
                    c1.ColumnName = "ShelfType";
                    c1.Caption = "ShelfType";
                    c1.DataType = Type.GetType("System.Object");
                    dtClone.Columns.Add(c1);




                    //按照架子数量分架
                    if (!rabtnFenFromGlass.Checked)
                    {

                        // In shelf-count mode, maxShelf is the number of shelf types, and the
                        // groups are spread over them as evenly as possible. For 7 groups over 3
                        // types, each gets 7 / 3 = 2, then the first 7 % 3 = 1 type gets one more,
                        // giving 3, 2, 2.
                        int maxShelf = 0;
                        int.TryParse(txtMaxShelf.Text, out maxShelf);

                        int[] shelfItemNumber = new int[maxShelf];
                        tvShelf.Nodes[0].Nodes.Clear();

                        int allNumber = i;
                        int intPerShelf = allNumber / maxShelf;
                        int intItemsOnShelf = 1;

                        for (int j = 0; j < shelfItemNumber.Length; j++)
                        {
                            shelfItemNumber[j] = intPerShelf;
                        }

                        for (int j = 0; j < allNumber % maxShelf; j++)
                        {
                            shelfItemNumber[j] = shelfItemNumber[j] + 1;
                        }



                        for (int j = 0; j < dtRowShelf.Length; j++)
                        {
                            str = dtRowShelf[j]["ShelfCode"].ToString();
                            // Adding 1000 and dropping the first digit gives a three-digit
                            // sequence: row 5 becomes 1005 and then 005.
                            ShelfCode = (1000 + row).ToString();
                            ShelfCode = ShelfCode.Substring(1, ShelfCode.Length - 1);

                            if (rabtnAB.Checked)
                            {
                                // In letter mode, types run from A to Z (a + 64 is the ASCII code
                                // of the letter) and wrap back to A after 26.
                                if (a > 26)
                                {
                                    a = 1;
                                }
                                shelfCode2 = ((char)(a + 64)).ToString();
                            }
                            else
                            {
                                shelfCode2 = a.ToString();
                            }

                            // The shelf code joins the first order code, round, type and sequence,
                            // for example X-008-B-005 for order code X.
                            shelfCode1 = strFirstOrderCode + "-" + strCiShu + "-" + shelfCode2 + "-" + ShelfCode;

                            // A shelf is recorded only at the last row of its group, detected by
                            // the next row having a different group number. The comparison still
                            // sees original group numbers, because row j+1 has not been rewritten
                            // yet.
                            if (j < dtRowShelf.Length - 1)
                            {
                                strNextShelfCode = dtRowShelf[j + 1]["ShelfCode"].ToString();
                                if (str != strNextShelfCode)
                                {
                                    rClone = dtClone.NewRow();
                                    rClone[0] = row;
                                    rClone[1] = shelfCode1;
                                    rClone[2] = shelfCode2;
                                    dtClone.Rows.Add(rClone);
                                    row++;
                                    // The type stays the same until it has held its share of
                                    // shelves, then moves on: with shares 3, 2, 2, shelves 1–3 are
                                    // A, 4–5 are B and 6–7 are C.
                                    if (shelfItemNumber[a - 1] > intItemsOnShelf)
                                    {
                                        intItemsOnShelf++;
                                    }
                                    else
                                    {
                                        a++;
                                        intItemsOnShelf = 1;
                                    }
                                    tvShelf.Nodes[0].Nodes.Add(shelfCode2, shelfCode1);
                                    tvShelf.Nodes[0].Nodes[shelfCode2].ImageIndex = 3;
                                    tvShelf.Nodes[0].Nodes[shelfCode2].SelectedImageIndex = 3;
                                }
                            }
                            else
                            {
                                // The last row always closes the final shelf.
                                rClone = dtClone.NewRow();
                                rClone[0] = row;
                                rClone[1] = shelfCode1;
                                rClone[2] = shelfCode2;
                                dtClone.Rows.Add(rClone);
                                tvShelf.Nodes[0].Nodes.Add(shelfCode2, shelfCode1);
                                tvShelf.Nodes[0].Nodes[shelfCode2].ImageIndex = 3;
                                tvShelf.Nodes[0].Nodes[shelfCode2].SelectedImageIndex = 3;
                            }


                            // The group number in ShelfCode is replaced by the full code only
                            // after the boundary check above has used it.
                            dtRowShelf[j]["ShelfCode"] = shelfCode1;
                            dtRowShelf[j]["ShelfType"] = shelfCode2;
                        }
                    }
                    else
                    {
                        // In glass-number mode, the type comes from each piece's orderbunumber
                        // rather than a running counter.
                        tvShelf.Nodes[0].Nodes.Clear();
                        for (int j = 0; j < dtRowShelf.Length; j++)
                        {

                            str = dtRowShelf[j]["ShelfCode"].ToString();
                            strGlassCode = dtRowShelf[j]["GlassCode"].ToString();
                            ShelfCode = (1000 + row).ToString();
                            ShelfCode = ShelfCode.Substring(1, ShelfCode.Length - 1);

                            // The cast needs orderbunumber to arrive as a boxed int.
                            shelfCode = (int)dtRowShelf[j]["orderbunumber"];
                            if (rabtnAB.Checked)
                            {
                                // Numbers map to letters modulo 26, with 26 kept as Z: 1 gives A,
                                // 26 gives Z and 27 gives A again.
                                shelfCode2 = ((char)((shelfCode % 26 == 0 ? 26 : shelfCode % 26) + 64)).ToString();
                            }
                            else
                            {
                                shelfCode2 = shelfCode.ToString();
                            }

                            shelfCode1 = strFirstOrderCode + "-" + strCiShu + "-" + shelfCode2 + "-" + ShelfCode;

                            if (j < dtRowShelf.Length - 1)
                            {
                                strNextShelfCode = dtRowShelf[j + 1]["ShelfCode"].ToString();
                                strNextGlassCode = dtRowShelf[j + 1]["GlassCode"].ToString();
                                if (str != strNextShelfCode)
                                {
                                    rClone = dtClone.NewRow();
                                    rClone[0] = row;
                                    rClone[1] = shelfCode1;
                                    rClone[2] = shelfCode2;
                                    dtClone.Rows.Add(rClone);
                                    row++;
                                    if (strGlassCode != strNextGlassCode)
                                    {
                                        a++;
                                    }
                                    tvShelf.Nodes[0].Nodes.Add(shelfCode2, shelfCode1);
                                    tvShelf.Nodes[0].Nodes[shelfCode2].ImageIndex = 3;
                                    tvShelf.Nodes[0].Nodes[shelfCode2].SelectedImageIndex = 3;
                                }
                            }
                            else
                            {
                                rClone = dtClone.NewRow();
                                rClone[0] = row;
                                rClone[1] = shelfCode1;
                                rClone[2] = shelfCode2;
                                dtClone.Rows.Add(rClone);

                                tvShelf.Nodes[0].Nodes.Add(shelfCode2, shelfCode1);
                                tvShelf.Nodes[0].Nodes[shelfCode2].ImageIndex = 3;
                                tvShelf.Nodes[0].Nodes[shelfCode2].SelectedImageIndex = 3;


                            }

                            dtRowShelf[j]["ShelfCode"] = shelfCode1;
                            dtRowShelf[j]["ShelfType"] = shelfCode2;

                        }
                    }



                    // The root is selected so the view starts with all shelves, which is also the
                    // selection btnSaveFen_Click requires.
                    tvShelf.SelectedNode = tvShelf.Nodes[0];
                    tvShelf.Nodes[0].ExpandAll();

                    // gridShelf shows only the group numbers from dtShelf, with a footer counting
                    // the shelves.
                    gridShelf.DataSource = dtShelf;
                    gridView7.Columns[0].Visible = false;
                    gridView7.Columns[1].Caption = "所有架子";
                    gridView7.Columns[2].Visible = false;

                    this.gridView7.OptionsView.ShowFooter = true;
                    this.gridView7.Columns[1].SummaryItem.DisplayFormat = "共{0}个架子";
                    this.gridView7.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                    gridView7.Columns[1].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                    // dsBingFen is a copy for display; ToolStripMenuItem_Click updates
                    // dsOrderChildBar, which is the table btnSaveFen_Click saves.
                    dsBingFen = dsOrderChildBar.Copy();
                    gridMain.DataSource = dsBingFen.Tables[0];
                    gridView1.Columns[0].Visible = false;
                    gridView1.Columns[1].Visible = false;
                    gridView1.Columns[2].Visible = false;
                    gridView1.Columns[3].Visible = false;
                    gridView1.Columns[4].Visible = false;
                    gridView1.Columns[6].Visible = false;
                    gridView1.Columns[7].Visible = false;
                    gridView1.Columns[8].Visible = false;
                    gridView1.Columns[22].Visible = false;
                    gridView1.Columns[23].Visible = false;
                    gridView1.Columns[25].Visible = false;
                    gridView1.Columns[19].Visible = false;

                    gridView1.Columns[24].Caption = "玻璃序号";
                    gridView1.Columns[1].Caption = "玻璃编码";
                    gridView1.Columns[5].Caption = "产品名称";
                    gridView1.Columns[9].Caption = "长度";
                    gridView1.Columns[10].Caption = "宽度";
                    gridView1.Columns[11].Caption = "面积";
                    // Quantity was set to 1 for each piece, so this column's sum equals the piece
                    // count.
                    gridView1.Columns[12].Caption = "需切数量";
                    gridView1.Columns[13].Caption = "厚度(mm)";
                    gridView1.Columns[14].Caption = "类别";
                    gridView1.Columns[15].Caption = "重量";
                    gridView1.Columns[16].Caption = "楼号";
                    gridView1.Columns[17].Caption = "窗号";
                    gridView1.Columns[18].Caption = "架号";
                    gridView1.Columns[20].Caption = "架子种类";
                    gridView1.Columns[21].Caption = "加工要求";

                    gridView1.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns[12].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns[13].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns[15].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;





                    // Shows the shelf count from dtClone and the total number of pieces.
                    lblShelfNumber.Text = dtClone.Rows.Count + " 个架子,共 " + dsOrderChildBar.Tables[0].Rows.Count.ToString()+" 片玻璃";

                    string shelfType = "";
                    int shelfItems = 1;
                    int shelfTypeNumber = 1;
                    string type1 = "";
                    string type2 = "";
                    lbShelfType.Items.Clear();

                    // Consecutive shelves with the same type form one entry such as A类架共3个. Every
                    // tenth type, the collected text becomes a list line, and the last shelf
                    // flushes the rest. Types A, A, A, B, B give one line with both entries.
                    DataTable dt11 = dtClone.Copy();
                    for (int j = 0; j < dt11.Rows.Count; j++)
                    {
                        type1 = dt11.Rows[j]["ShelfType"].ToString();
                        if (j < dt11.Rows.Count - 1)
                        {
                            type2 = dt11.Rows[j + 1]["ShelfType"].ToString();
                            if (type1 != type2)
                            {
                                shelfType = shelfType + " " + type1 + "类架共" + shelfItems + "个";


                                if (shelfTypeNumber % 10 == 0)
                                {
                                    lbShelfType.Items.Add(shelfType);
                                    shelfType = "";
                                }
                                shelfTypeNumber++;
                                shelfItems = 1;
                            }
                            else
                            {
                                shelfItems++;
                            }
                        }
                        else
                        {
                            shelfType = shelfType + " " + type1 + "类架共" + shelfItems + "个";
                            lbShelfType.Items.Add(shelfType);
                        }


                    }

                    ToolStripMenuItem item1 = null;
                    ToolStripSeparator satrt = null;
                    // The form's context menu is rebuilt with a disabled heading, a separator and
                    // one item per shelf.
                    ContextMenuStrip.Items.Clear();

                    item1 = new ToolStripMenuItem();
                    item1.Name = "ToolStripMenuItem0";
                    item1.Image = Resources._00226;
                    item1.Text = "选择要更换的架子号";
                    item1.Enabled = false;
                    item1.Font = new Font("新宋体", 13.0F, System.Drawing.FontStyle.Bold);
                    item1.ForeColor = Color.Blue;
                    ContextMenuStrip.Items.Add(item1);

                    satrt = new ToolStripSeparator();
                    satrt.Name = "ToolStripSeparator";
                    satrt.AutoSize = false;
                    satrt.Height = 15;
                    ContextMenuStrip.Items.Add(satrt);

                    for (int j = 0; j < dtClone.Rows.Count; j++)
                    {
                        item1 = new ToolStripMenuItem();
                        item1.Name = "ToolStripMenuItem" + (j + 1);
                        // The item text is the shelf code, an underscore, the type and 类;
                        // ToolStripMenuItem_Click splits it back apart on the underscore.
                        item1.Text = dtClone.Rows[j]["shelfcode"].ToString() + "_" + dtClone.Rows[j]["shelftype"].ToString() + "类";
                        item1.Click += new EventHandler(ToolStripMenuItem_Click);
                        ContextMenuStrip.Items.Add(item1);
                    }

                    for (int j = 0; j < tvShelf.Nodes[0].Nodes.Count; j++)
                    {
                        // All shelf nodes start checked.
                        tvShelf.Nodes[0].Nodes[j].Checked = true;
                    }


                    // IsShelf = false blocks another split until a new search.
                    IsShelf = false;
                }

            }

        }

        private void ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The clicked menu item carries the target shelf in its text, and gridView1's
                // selected rows name the pieces to move.
                ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                //选择行集合
                int[] intRowArray = gridView1.GetSelectedRows() == null ? new int[] { } : gridView1.GetSelectedRows();
                string strProBarID = "";
                DataRow[] drV1;

                // Text before the first underscore is taken as the shelf code; the second part,
                // with its trailing 类 removed, is the type.
                string shlefcode = item1.Text.Split('_')[0];
                string shlefType= item1.Text.Split('_')[1].TrimEnd('类');
                // An empty selection throws here and is reported by the catch below.
                if (!(intRowArray.Length > 0))
                {
                    throw new Exception("请选择玻璃信息在进行调整架子号、架子类型信息！");
                }


                if (MessageBox.Show("您确定把选择的" + intRowArray.Length+"条玻璃数据的架子号、架子类型更新成【" + item1.Text + "】吗？", ClsSys.strMessage,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {              

                    for (int i = 0; i < intRowArray.Length; i++)
                    {
                        // Each selected grid row is matched by ProBarID in dsOrderChildBar, the
                        // table that is saved, and only the first match is updated; a missing
                        // match raises an exception shown by the catch.
                        strProBarID = gridView1.GetRowCellValue(intRowArray[i], "ProBarID").ToString();

                        drV1 = dsOrderChildBar.Tables[0].Select("ProBarID='" + strProBarID + "'");

                        drV1[0]["ShelfCode"] = shlefcode;
                        drV1[0]["ShelfType"] = shlefType;
   
                    }
                }
                // SelectNode runs whether or not the change was confirmed.
                SelectNode();

            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// 按架中类数量算出当前加的个数的比例
        /// </summary>
        /// <param name="indexType">当前个数</param> 
        /// <param name="alreadyShelf">已经加了几个</param>
        /// <param name="ShelfNumber">可以加的总数</param>
        /// <param name="TypeNumber">类加玻璃个数</param>
        /// <returns></returns>
        private bool IsTrueType(int indexType, int alreadyShelf, int ShelfNumber, int TypeNumber)
        {

            // The division is done on ints before the decimal cast, so the result is truncated: 3
            // remaining over 2 gives 1 (true), and 2 over 3 gives 0 (false). Equal indexType and
            // TypeNumber divide by zero and throw.
            decimal shelf1 = 0;
            shelf1 = (decimal)((ShelfNumber - alreadyShelf) / (TypeNumber - indexType));
            if (shelf1 >= 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private bool GoToShelfCheck(DataTable dt, int index, int monthIndex, decimal depth, double weight, int number, int ShelfCode)
        {
            // index is the candidate row and monthIndex the row that opened the shelf. Each
            // enabled rule can only refuse; a candidate that passes all of them is accepted. The
            // False options require the candidate to equal the opener in build (column 16), window
            // (17) and product child ID (2).
            if (rabtnBuildLayerFalse.Checked)
            {
                if (dt.Rows[index][16].ToString() != dt.Rows[monthIndex][16].ToString())
                {
                    return false;
                }
            }
            if (rabtnWindowNoFalse.Checked)
            {
                if (dt.Rows[index][17].ToString() != dt.Rows[monthIndex][17].ToString())
                {
                    return false;
                }
            }
            if (rabtnTypeFalse.Checked)
            {
                if (dt.Rows[index][2].ToString() != dt.Rows[monthIndex][2].ToString())
                {
                    return false;
                }
            }
            // Without spec mixing, glass-number mode compares orderbunumber (column 24); otherwise
            // both width (9) and height (10) must match.
            if (rabtnGuiGeFalse.Checked)
            {
                if (rabtnFenFromGlass.Checked)
                {
                    if (dt.Rows[index][24].ToString() != dt.Rows[monthIndex][24].ToString())
                    {
                        return false;
                    }
                }
                else
                {
                    if (dt.Rows[index][9].ToString() != dt.Rows[monthIndex][9].ToString() || dt.Rows[index][10].ToString() != dt.Rows[monthIndex][10].ToString())
                    {
                        return false;
                    }
                }
            }
            // This rule lets two pieces share a shelf only when both have a value in column 22
            // other than empty or 无孔, or when neither has.
            if (rabtnHoleFalse.Checked)
            {
                string strCurr1 = dt.Rows[monthIndex][22] == null ? "" : dt.Rows[monthIndex][22].ToString();
                string strCurr2 = dt.Rows[index][22] == null ? "" : dt.Rows[index][22].ToString();
                if (string.IsNullOrEmpty(strCurr1) || strCurr1 == "无孔")
                {
                    if (!string.IsNullOrEmpty(strCurr2) && strCurr2 != "无孔")
                    {
                        return false;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(strCurr2) || strCurr2 == "无孔")
                    {
                        return false;
                    }
                }

            }
            // The spec limit counts the distinct specs among rows already marked with this shelf's
            // number, adds one if the candidate's spec is new, and refuses when the total exceeds
            // the limit. With limit 2 and width+height specs 1200800 and 1000500 on the shelf, a
            // 600 x 400 candidate makes 3 and is refused.
            if (rabtnGuiGeTrue.Checked)
            {
                if (!string.IsNullOrEmpty(txtMaxGuiGe.Text.Trim()) || txtMaxGuiGe.Text.Trim() == "0")
                {
                    int maxGuiGe = 0;
                    DataTable dtType = new DataTable();
                    DataColumn column = new DataColumn("GuiGe");
                    dtType.Columns.Add(column);

                    DataRow[] drType = dt.Select("ShelfCode='" + ShelfCode.ToString() + "'");

                    foreach (DataRow dtrow in drType)
                    {
                        DataRow[] dtrow1 = null;
                        if (rabtnFenFromGlass.Checked)
                        {
                            dtrow1 = dtType.Select("GuiGe='" + dtrow[28].ToString() + "'");
                            if (!(dtrow1.Length > 0))
                            {
                                dtType.Rows.Add(new object[] { dtrow[28].ToString() });
                            }
                        }
                        else
                        {
                            dtrow1 = dtType.Select("GuiGe='" + dtrow[9].ToString() + dtrow[10].ToString() + "'");
                            if (!(dtrow1.Length > 0))
                            {
                                dtType.Rows.Add(new object[] { dtrow[9].ToString() + dtrow[10].ToString() });
                            }
                        }

                    }
                    maxGuiGe = dtType.Rows.Count;

                    DataRow[] dtrow2 = null;
                    if (rabtnFenFromGlass.Checked)
                    {
                        dtrow2 = dtType.Select("GuiGe='" + dt.Rows[index][28].ToString() + "'");
                    }
                    else
                    {
                        dtrow2 = dtType.Select("GuiGe='" + dt.Rows[index][9].ToString() + dt.Rows[index][10].ToString() + "'");
                    }
                    if (!(dtrow2.Length > 0))
                    {
                        maxGuiGe = maxGuiGe + 1;
                    }

                    if (maxGuiGe > Convert.ToInt32(txtMaxGuiGe.Text.Trim()))
                    {
                        return false;
                    }
                }

            }

            // number is the count of pieces already on the shelf; adding the candidate must not
            // take it above txtNumber.
            if (chkNumber.Checked)
            {
                number = number + 1;
                if (number > Convert.ToInt32(txtNumber.Text.Trim()))
                {
                    return false;
                }
            }
            if (chkWeight.Checked)
            {
                // The candidate's weight (column 15) is added to the shelf total before the
                // comparison.
                weight = weight + Convert.ToDouble(dt.Rows[index][15]);
                if (weight > Convert.ToDouble(txtWeight.Text.Trim()))
                {
                    return false;
                }
            }
            if (chkLongSent.Checked)
            {
                // The long and short side rules compare the candidate with the opening piece only,
                // not with every piece on the shelf. Removing a leading minus sign makes the
                // difference absolute, so 1200 and 1250 differ by 50.
                decimal decLongDiff = Convert.ToDecimal(dt.Rows[index][9]) - Convert.ToDecimal(dt.Rows[monthIndex][9]);
                if (decLongDiff.ToString().IndexOf("-") >= 0)
                {
                    decLongDiff = -decLongDiff;
                }
                if (decLongDiff > Convert.ToDecimal(txtLongSent.Text.Trim()))
                {
                    return false;
                }
            }
            if (chkShortSent.Checked)
            {

                decimal decShortDiff = Convert.ToDecimal(dt.Rows[index][10]) - Convert.ToDecimal(dt.Rows[monthIndex][10]);
                if (decShortDiff.ToString().IndexOf("-") >= 0)
                {
                    decShortDiff = -decShortDiff;
                }
                if (decShortDiff > Convert.ToDecimal(txtShortSent.Text.Trim()))
                {
                    return false;
                }
            }
            if (chkGlassThick.Checked)
            {
                // Thicknesses add up per shelf. With a limit of 20 and 6 mm pieces, the opener
                // gives 6, two more give 12 and 18, and a fourth would make 24 and is refused.
                depth = depth + Convert.ToDecimal(dt.Rows[index][13].ToString().Replace("mm", ""));
                if (depth > Convert.ToDecimal(txtGlassThick.Text.Trim()))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
