/*
 * Loads the child rows of one or more chosen orders into a grid, keeps a single stored rule set
 * for dividing those rows onto racks, and changes which controls are visible as the user moves
 * between tabs. Load reads the TS_FenSet row into the rule controls and then calls BindOrderChild.
 * btnChooseOrder_Click replaces strOrderID and strOrderCode from a search dialog and rebinds.
 * btnToFen_Click turns the range boxes and the checked glass-type rows into a caption, then moves
 * to the settings tab. btnSaveSet_Click_1 writes the rule controls back. strOrderID is the state
 * the order query depends on, and it is pasted as it stands into an SQL IN list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using grproLib;//GridPrint控件
using SylaDex.Class;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SylaDex.SysDataService;
using SylaDex.Entity;
using Zendatro.Tools;

namespace SylaDex
{
    public partial class FrmFenJiaXiang : Form
    {
        /// <summary>
        /// Holds the order IDs as a list of single-quoted values separated by commas, such as
        /// 'A','B'. BindOrderChild puts it straight inside "in ({0})", so a caller that sets it
        /// before the form loads must use this same quoted form. btnChooseOrder_Click builds it
        /// that way from the dialog result.
        /// </summary>
        public string strOrderID = string.Empty;
        /// <summary>
        /// Built by btnChooseOrder_Click in the same quoted, comma-separated form as strOrderID,
        /// but from the dialog's order codes.
        /// </summary>
        public string strOrderCode = string.Empty;
        /// <summary>
        /// btnToFen_Click refuses to continue unless this holds at least one table and its first
        /// table has at least one row.
        /// </summary>
        private DataSet dsOrderChildBar = new DataSet();
        private DataSet dsOrderChildBarAll = new DataSet();
        private DataSet dsBingFen = new DataSet();
        private DataSet dsBingData = new DataSet();
        /// <summary>
        /// Glass-type choice table, built with its three columns in Load and bound to gridYanSe.
        /// btnToFen_Click filters it on the "选择" column and reads the thickness and category by
        /// position, as indexes 1 and 2.
        /// </summary>
        private DataTable dtLeiBie = new DataTable();
        private bool IsShelf = false;
        private int intMaxCiShu = 0;
        private string strCiShu = string.Empty;
        /// <summary>
        /// Read once in Load to decide whether grboxHole is shown. It must be set before the form
        /// is shown, because changing it later has no effect.
        /// </summary>
        public bool Hole = false;
        public bool Yh = false;
        public bool Ms = false;
        public bool Gy = false;
        private DataTable dtGuiGe = new DataTable();
        GridppReport Report = new GridppReportClass();//实例化Grid++Report控件
        IGRField FieldShelfNumber = null;//主题字段：架子号
        IGRField FieldShelfType = null;//主题字段：架子类型
        IGRField FieldShelfCode = null;//主题字段：架子条码
        IGRField FieldShelfNumbers = null;//主题字段：序列号
        IGRField FieldOrderMainCode = null;//主题字段：订单编号

        private DataTable PrintTable = null;
        public FrmFenJiaXiang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rule-set controls are filled from the single TS_FenSet row, the order-child grid is
        /// loaded, and the extra option groups are shown according to the public flags, which the
        /// caller must set before the form loads.
        /// </summary>
        private void FrmFenJiaXiang_Load(object sender, EventArgs e)
        {            
            // The export grids, the export, save and print buttons, the result labels and the bar
            // radio buttons all start hidden. tabControl1_SelectedIndexChanged_1 shows most of
            // them again only on the third tab.
            gridControlDaoChu.Visible = false;
            gridControlDaoChuBar.Visible = false;

            btnToExcel.Visible = false;
            btnSaveFen.Visible = false;
            rabtnNotBar.Visible = false;
            rabtnBar.Visible = false;            
            // rabtnBar is checked while it is still hidden, so it is already the default choice
            // when the result tab first shows the pair.
            rabtnBar.Checked = true;
            lblHeJi.Visible = false;
            lblShelfNumber.Visible = false;
            lbShelfType.Visible = false;
            btnPrintShelf.Visible = false;
            // Column order matters. Index 0 is the editable check column, index 1 the read-only
            // thickness and index 2 the category. The gridView3 settings below and the reads in
            // btnToFen_Click rely on these positions.
            dtLeiBie.Columns.Add("选择", Type.GetType("System.Boolean"));         
            dtLeiBie.Columns.Add("厚度", Type.GetType("System.String"));
            dtLeiBie.Columns.Add("类别", Type.GetType("System.String")); 
            // Binding the table makes the view create one column per table column, and only after
            // that can gridView3.Columns[0] and [1] be indexed.
            this.gridYanSe.DataSource = dtLeiBie;
            this.gridView3.Columns[0].OptionsColumn.AllowEdit = true;
            this.gridView3.Columns[1].OptionsColumn.AllowEdit = false;

            // This service instance is disposed when the block ends, after the settings are read.
            // BindOrderChild opens its own instance and does not share this one.
            using (SysDataService.SysDataService isyCon = new SysDataService.SysDataService())
            {
                // All rows are fetched, but only row 0 is used below.
                string sql_OutDB = string.Format("select * from TS_FenSet");
                DataSet dsOutDB = isyCon.GetDataSet(sql_OutDB, "TS_FenSet");
                // Only the first TS_FenSet row is read here, and btnSaveSet_Click_1 only ever
                // writes row 0, so the table is kept to one settings row.
                DataManager.ImpDataSet(dsOutDB.Tables[0], dS_TS_FenSet1.TS_FenSet);
                // If the query returns no row, the else branch disables all six limit boxes. The
                // radio buttons and checkboxes keep their designer state in that case.
                if (dS_TS_FenSet1 != null && dS_TS_FenSet1.TS_FenSet.Rows.Count > 0)
                {
                    // The stored flag is the inverse of the "True" button: a stored "True" selects
                    // the False radio button. Saving writes rabtnXxxFalse.Checked back, so a load
                    // and save round trip keeps the same choice.
                    if (dS_TS_FenSet1.TS_FenSet.Rows[0]["FenBuildLayerCheck"].ToString() == "True")
                    {
                        // Example: a stored FenBuildLayerCheck of "True" checks
                        // rabtnBuildLayerFalse. Saving later writes rabtnBuildLayerFalse.Checked,
                        // which is true, so "True" is stored again.
                        this.rabtnBuildLayerFalse.Checked = true;
                    }
                    else
                    {
                        this.rabtnBuildLayerTrue.Checked = true;
                    }

                    if (dS_TS_FenSet1.TS_FenSet.Rows[0]["FenWindowNoCheck"].ToString() == "True")
                    {
                        this.rabtnWindowNoFalse.Checked = true;
                    }
                    else
                    {
                        this.rabtnWindowNoTrue.Checked = true;
                    }

                    if (dS_TS_FenSet1.TS_FenSet.Rows[0]["FenTypeCheck"].ToString() == "True")
                    {
                        this.rabtnTypeFalse.Checked = true;
                    }
                    else
                    {
                        this.rabtnTypeTrue.Checked = true;
                    }

                    // When splitting by size is switched off, the maximum-size input and its
                    // labels are disabled so no limit can be typed for it.
                    if (dS_TS_FenSet1.TS_FenSet.Rows[0]["FenGuiGeCheck"].ToString() == "True")
                    {
                        this.rabtnGuiGeFalse.Checked = true;
                        this.lblMaxGuiGe1.Enabled = false;
                        this.lblMaxGuiGe2.Enabled = false;                        
                        this.txtMaxGuiGe.Enabled = false;
                    }
                    else
                    {
                        this.rabtnGuiGeTrue.Checked = true;
                        this.lblMaxGuiGe1.Enabled = true;
                        this.lblMaxGuiGe2.Enabled = true;                        
                        this.txtMaxGuiGe.Enabled = true;
                    }

                    // A stored 0 means the limit is not in use. The box is then left empty and
                    // disabled, and the checkbox stays clear. Any other value turns the limit on.
                    // The five limits below follow the same rule.
                    this.txtNumber.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxNumber"].ToString();
                    if (this.txtNumber.Text != "0")
                    {
                        chkNumber.Checked = true;
                    }
                    else
                    {
                        chkNumber.Checked = false;
                        this.txtNumber.Text = "";
                        this.txtNumber.Enabled = false;
                    }

                    this.txtWeight.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxWeight"].ToString();
                    if (this.txtWeight.Text != "0")
                    {
                        chkWeight.Checked = true;
                    }
                    else
                    {
                        chkWeight.Checked = false;
                        this.txtWeight.Text = "";
                        this.txtWeight.Enabled = false;
                    }

                    this.txtLongSent.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenLongSent"].ToString();
                    if (this.txtLongSent.Text != "0")
                    {
                        chkLongSent.Checked = true;
                    }
                    else
                    {
                        chkLongSent.Checked = false;
                        this.txtLongSent.Text = "";
                        this.txtLongSent.Enabled = false;
                    }

                    this.txtShortSent.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenShortSent"].ToString();
                    if (this.txtShortSent.Text != "0")
                    {
                        chkShortSent.Checked = true;
                    }
                    else
                    {
                        chkShortSent.Checked = false;
                        this.txtShortSent.Text = "";
                        this.txtShortSent.Enabled = false;
                    }

                    this.txtGlassThick.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenGlassThick"].ToString();
                    if (this.txtGlassThick.Text != "0")
                    {
                        chkGlassThick.Checked = true;
                    }
                    else
                    {
                        chkGlassThick.Checked = false;
                        this.txtGlassThick.Text = "";
                        this.txtGlassThick.Enabled = false;
                    }

                    this.txtMaxShelf.Text = dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxShelf"].ToString();
                    if (this.txtMaxShelf.Text != "0")
                    {
                        chkMaxShelf.Checked = true;
                    }
                    else
                    {
                        chkMaxShelf.Checked = false;
                        this.txtMaxShelf.Text = "";
                        this.txtMaxShelf.Enabled = false;
                    }
                }
                else
                {                
                    // Without a settings row no values are loaded, so every limit box is locked.
                    // The first save then takes the insert branch of btnSaveSet_Click_1.
                    this.txtNumber.Enabled = false;
                    this.txtWeight.Enabled = false;
                    this.txtLongSent.Enabled = false;
                    this.txtShortSent.Enabled = false;
                    this.txtGlassThick.Enabled = false;   
                    this.txtMaxShelf.Enabled = false;
                }
                // The rows are loaded inside the settings block, so the grid is filled even when
                // no settings row exists.
                BindOrderChild();
            }
            // Checkboxes are turned on before the root is checked, so its check mark is drawn.
            this.tvShelf.CheckBoxes = true;
            // The tree view must already hold a root node from the designer, or indexing Nodes[0]
            // throws.
            this.tvShelf.Nodes[0].Checked = true;

            // The hole options are shown only when the caller set Hole to true before the form
            // loaded.
            if (Hole == true)
            {
                grboxHole.Visible = true;
            }
            else
            {
                grboxHole.Visible = false;
            }

            // The split-by-sequence option is selected on every load, whatever was chosen before.
            rabtnFenFromXuHao.Checked = true;
        }
        /// <summary>
        /// 绑定订单子表
        /// </summary>
        private void BindOrderChild()
        {
            try
            {
                SysDataService.SysDataService isyCon = new SysDataService.SysDataService();
                // Selects every child row whose OrderMainID appears in the strOrderID list. The
                // main order's code is returned under the column name OrderChildVacancyType, so
                // that field holds the order code and not the child's own value. Rows are sorted
                // by OrderMainID descending, then OrderBuNumber ascending, which keeps each
                // order's rows together in line-number order. With strOrderID empty the clause
                // becomes "in ()", and the resulting error is caught below.
                string sql = string.Format(@"SELECT TSS_OrderChild.OrderChildID, TSS_OrderChild.OrderChildCode, 
                                                    TSS_OrderChild.OrderMainID, TSS_OrderChild.OrderChildBuildLayer, 
                                                    TSS_OrderChild.ProMainCode, TSS_OrderChild.ProMainName, 
                                                    TSS_OrderChild.OrderChildWide, TSS_OrderChild.OrderChildHight, 
                                                    TSS_OrderChild.OrderChildNumber, TSS_OrderChild.SendGoodsNumber, 
                                                    TSS_OrderChild.OrderOKNumber, TSS_OrderChild.OrderPoNumber, 
                                                    TSS_OrderChild.OrderBuNumber, TSS_OrderChild.OrderChildPrice, 
                                                    TSS_OrderChild.OrderChildR, TSS_OrderChild.OrderChildPictureID, 
                                                    TSS_OrderChild.OrderChildShape, TSS_OrderChild.OrderChildIrregular, 
                                                    TSS_OrderChild.OrderChildRealArea, TSS_OrderChild.OrderChildRealAllArea, 
                                                    TSS_OrderChild.OrderChildMoneyArea, TSS_OrderChild.OrderChildMoneyAllArea, 
                                                    TSS_OrderChild.OrderChildMoney, TSS_OrderChild.OrderChildGlueDeep, 
                                                    TSS_OrderChild.OrderChildPolishType, TSS_OrderChild.OrderChildPolishGrade, 
                                                    TSS_OrderChild.OrderChildPolishShape, TSS_OrderChild.OrderChildPolishLength, 
                                                    TSS_OrderChild.OrderChildGirth, TSS_OrderChild.OrderChildHoleType, 
                                                    TSS_OrderChild.OrderChildHoleNumber, 
                                                    TSS_OrderMain.OrderMainCode AS OrderChildVacancyType, 
                                                    TSS_OrderChild.OrderChildVacancyNumber, TSS_OrderChild.OrderChildIsChecked, 
                                                    TSS_OrderChild.OrderChildRemark
                                                FROM TSS_OrderChild LEFT OUTER JOIN
                                                      TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                where TSS_OrderChild.OrderMainID in ({0})  order by TSS_OrderChild.OrderMainID desc,TSS_OrderChild.OrderBuNumber asc", strOrderID);
                // The result table is named TSS_OrderChild so that it matches the typed table it
                // is copied into next.
                DataSet ds = isyCon.GetDataSet(sql, "TSS_OrderChild");
                // Clearing first stops rows from an earlier selection from being mixed with the
                // new ones.
                dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                // Copies the fetched rows into the typed table that the grid is bound to.
                DataManager.ImpDataSet(ds.Tables[0], dS_TSS_OrderChild1.TSS_OrderChild);
            }
            catch (Exception error)
            {
                // Any failure, from the query or the copy, is shown as a message and not rethrown.
                // If the query fails, Clear has not run yet, so the grid keeps its earlier rows.
                MessageBox.Show(error.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnChooseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // The "FenGoods" flag is handed to the search dialog before it opens. The dialog
                // gives back its choice through strOrderCoder and strOrderID, as
                // line-break-separated lists.
                FrmOrderFind frmTmp = new FrmOrderFind();
                frmTmp.strFlag = "FenGoods";
                // ShowDialog blocks until the dialog closes, so the result fields are read only
                // after the user has finished choosing.
                frmTmp.ShowDialog();
                // Only a non-empty code list replaces both fields. An empty or null code list
                // leaves strOrderID and strOrderCode as they were.
                if (!string.IsNullOrEmpty(frmTmp.strOrderCoder))
                {
                    // Single quotes are doubled before the line breaks become delimiters; the
                    // other order would double the delimiter quotes too. For example, "A1\r\nA2"
                    // becomes "'A1','A2'", ready for the IN list.
                    strOrderCode = "'" + frmTmp.strOrderCoder.Replace("'", "''").Replace("\r\n", "','") + "'";
                    // A null ID list becomes '', so the query still runs and returns no rows.
                    strOrderID = "'" + (frmTmp.strOrderID ?? string.Empty).Replace("'", "''").Replace("\r\n", "','") + "'";                                        
                }
                // The grid is reloaded even when the dialog is cancelled, keeping the earlier
                // selection.
                BindOrderChild();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {            
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The first two tabs hold input only, so the result controls are hidden there. The
            // result tab shows them and re-checks every rack node, so all racks are shown each
            // time it opens.
            if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1)
            {
                lblHeJi.Visible = false;
                lblShelfNumber.Visible = false;
                btnToExcel.Visible = false;
                btnSaveFen.Visible = false;                                
                btnReturn.Visible = true;
                rabtnNotBar.Visible = false;
                rabtnBar.Visible = false;                
                lbShelfType.Visible = false;
                btnPrintShelf.Visible = false;
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                lblHeJi.Visible = true;
                lblShelfNumber.Visible = true;
                btnToExcel.Visible = true;
                btnSaveFen.Visible = true;                
                rabtnNotBar.Visible = true;
                rabtnBar.Visible = true;
                lbShelfType.Visible = true;
                // Only the direct children of the root are re-checked. Deeper nodes keep their
                // state.
                for (int i = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
                {
                    tvShelf.Nodes[0].Nodes[i].Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds the caption of the active filter and moves to the settings tab. It needs split
        /// data already in dsOrderChildBar. That field starts as an empty DataSet, so Tables.Count
        /// is 0 until it is filled.
        /// </summary>
        private void btnToFen_Click(object sender, EventArgs e)
        {            
            if (dsOrderChildBar == null || dsOrderChildBar.Tables.Count <= 0 || dsOrderChildBar.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("请先选择要进行分架的数据后在设置分架条件！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The caption is cleared first, so repeated clicks rebuild it and do not append to the
            // last one.
            lblFenName.Text = "";
            string strFen = string.Empty;

            int OrderNumberMin = 0;
            int OrderNumberMax = 0;
            int intWidthMin = 0;
            int intWidthMax = 0;
            int intHeightMin = 0;
            int intHeightMax = 0;

            // TryParse leaves 0 for blank or non-numeric text, and 0 means no bound. For example,
            // a minimum of 5 with a maximum of 20 gives "5≤订单数量≤20". A maximum alone of 20 gives
            // "订单数量≤20".
            int.TryParse(txtOrderNumberMin.Text.Trim(), out OrderNumberMin);
            int.TryParse(txtOrderNumberMax.Text.Trim(), out OrderNumberMax);

            int.TryParse(this.txtWidthMin.Text.Trim(), out intWidthMin);
            int.TryParse(this.txtWidthMax.Text.Trim(), out intWidthMax);
            int.TryParse(this.txtHeightMin.Text.Trim(), out intHeightMin);
            int.TryParse(this.txtHeightMax.Text.Trim(), out intHeightMax);
            // Parts are added in a fixed order: quantity, then the width boxes captioned 长, then
            // the height boxes captioned 宽. Each part after quantity starts with two spaces. For
            // example, a width maximum of 2000 alone gives "  长≤2000(" before the glass types are
            // added.
            if (OrderNumberMin > 0 && OrderNumberMax > 0)
            {
                strFen += OrderNumberMin + "≤订单数量≤" + OrderNumberMax;
            }
            else if (OrderNumberMin > 0)
            {
                strFen += "订单数量≥" + OrderNumberMin;
            }
            else if (OrderNumberMax > 0)
            {
                strFen += "订单数量≤" + OrderNumberMax;
            }
            if (intWidthMin > 0 && intWidthMax > 0)
            {
                strFen += "  " + intWidthMin + "≤长≤" + intWidthMax;
            }
            else if (intWidthMin > 0)
            {
                strFen += "  长≥" + intWidthMin;
            }
            else if (intWidthMax > 0)
            {
                strFen += "  长≤" + intWidthMax;
            }
            if (intHeightMin > 0 && intHeightMax > 0)
            {
                strFen += "  " + intHeightMin + "≤宽≤" + intHeightMax;
            }
            else if (intHeightMin > 0)
            {
                strFen += "  宽≥" + intHeightMin;
            }
            else if (intHeightMax > 0)
            {
                strFen += "  宽≤" + intHeightMax;
            }
            // Each checked glass-type row adds its thickness followed by its category, joined by
            // "+". For example, 5 and 白玻 plus 6 and 绿玻 give "(5白玻+6绿玻)". With no row checked, the
            // caption ends with the open bracket alone.
            lblFenName.Text = strFen + "(";
            // Rows whose "选择" value is null or false are left out, so only rows the user actually
            // ticked reach the caption.
            DataRow[] dr = dtLeiBie.Select("选择='True'");
            for (int i = 0; i < dr.Length; i++)
            {
                // The last checked row closes the bracket and every earlier row ends with "+".
                // With one row, for example 5 and 白玻, the result is "(5白玻)".
                if (i == dr.Length - 1)
                {
                    lblFenName.Text += dr[i][1].ToString() + dr[i][2].ToString() + ")";
                }
                else
                {
                    lblFenName.Text += dr[i][1].ToString() + dr[i][2].ToString() + "+";
                }   
            }

            // The tab is switched only after the caption is complete, so the settings page opens
            // with the new text already shown.
            tabControl1.SelectedTab = this.tabPageFenSet;
        }



        /// <summary>
        /// Writes the rule set to the single TS_FenSet row, inserting it on the first save. An
        /// empty but checked limit stops the save with a message. Non-numeric text makes Convert
        /// throw, and that exception is not caught here. Weight is parsed as decimal; the other
        /// limits are parsed as integers.
        /// </summary>
        private void btnSaveSet_Click_1(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService isyCon = new SysDataService.SysDataService())
            {
                // No row means nothing has been saved yet, so a new row is built. Otherwise row 0
                // is edited in place.
                if (dS_TS_FenSet1.TS_FenSet.Rows.Count == 0)
                {                    
                    DataRow dr = dS_TS_FenSet1.TS_FenSet.NewRow();
                    // A new row gets its key from GetID with the "FS" prefix.
                    dr["FenID"] = isyCon.GetID("FenID", "TS_FenSet", "FS");
                    // Each stored flag is the Checked state of a "False" radio button, the same
                    // inverse mapping that Load reads back.
                    dr["FenBuildLayerCheck"] = rabtnBuildLayerFalse.Checked;
                    dr["FenWindowNoCheck"] = rabtnWindowNoFalse.Checked;
                    dr["FenTypeCheck"] = rabtnTypeFalse.Checked;
                    dr["FenGuiGeCheck"] = rabtnGuiGeFalse.Checked;
                    // A check that fails returns before Rows.Add, so nothing is inserted and the
                    // partly filled row is dropped. In this branch an unchecked limit gets no
                    // value, while the update branch writes 0 for most limits.
                    if (chkNumber.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtNumber.Text.Trim()))
                        {
                            MessageBox.Show("选择的'数量'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Convert.ToInt32 accepts only whole-number text. For example, "12" gives
                        // 12, while "12.5" throws a FormatException that is not handled in this
                        // method.
                        dr["FenMaxNumber"] = Convert.ToInt32(txtNumber.Text.Trim());
                    }
                    if (chkWeight.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            MessageBox.Show("选择的'重量'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Weight is the one limit kept as a decimal, so "1.5" is stored as 1.5.
                        // How the separator is read depends on the current culture.
                        dr["FenMaxWeight"] = Convert.ToDecimal(txtWeight.Text.Trim());
                    }
                    if (chkLongSent.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtLongSent.Text.Trim()))
                        {
                            MessageBox.Show("选择的'长边差'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["FenLongSent"] = Convert.ToInt32(txtLongSent.Text.Trim());
                    }
                    if (chkShortSent.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtShortSent.Text.Trim()))
                        {
                            MessageBox.Show("选择的'短边差'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["FenShortSent"] = Convert.ToInt32(txtShortSent.Text.Trim());
                    }
                    if (chkGlassThick.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtGlassThick.Text.Trim()))
                        {
                            MessageBox.Show("选择的'玻璃总厚度'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["FenGlassThick"] = Convert.ToInt32(txtGlassThick.Text.Trim());
                    }
                    if (chkMaxShelf.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtMaxShelf.Text.Trim()))
                        {
                            MessageBox.Show("现场最多能放置的架子数量不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["FenMaxShelf"] = Convert.ToInt32(txtMaxShelf.Text.Trim());
                    }
                    // The row is added only after every checked limit has passed, so the table
                    // never holds a half-checked new row.
                    dS_TS_FenSet1.TS_FenSet.Rows.Add(dr);
                }
                else
                {
                    // In the update branch the fields are changed in row 0 one by one. If a later
                    // check fails, the values already assigned stay in row 0 unsaved and are
                    // written by the next save that succeeds.
                    dS_TS_FenSet1.TS_FenSet.Rows[0]["FenBuildLayerCheck"] = rabtnBuildLayerFalse.Checked;
                    dS_TS_FenSet1.TS_FenSet.Rows[0]["FenWindowNoCheck"] = rabtnWindowNoFalse.Checked;
                    dS_TS_FenSet1.TS_FenSet.Rows[0]["FenTypeCheck"] = rabtnTypeFalse.Checked;
                    dS_TS_FenSet1.TS_FenSet.Rows[0]["FenGuiGeCheck"] = rabtnGuiGeFalse.Checked;
                    if (chkNumber.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtNumber.Text.Trim()))
                        {
                            MessageBox.Show("选择的'数量'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxNumber"] = Convert.ToInt32(txtNumber.Text.Trim());
                    }                        
                    else
                    {
                        // An unchecked limit is saved as 0, which the load code reads as "not in
                        // use".
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxNumber"] = 0;
                    }
                    if (chkWeight.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            MessageBox.Show("选择的'重量'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxWeight"] = Convert.ToDecimal(txtWeight.Text.Trim());
                    }
                    else
                    {
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxWeight"] = 0;
                    }
                    if (chkLongSent.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtLongSent.Text.Trim()))
                        {
                            MessageBox.Show("选择的'长边差'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenLongSent"] = Convert.ToInt32(txtLongSent.Text.Trim());
                    }
                    else
                    {
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenLongSent"] = 0;
                    }
                    if (chkShortSent.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtShortSent.Text.Trim()))
                        {
                            MessageBox.Show("选择的'短边差'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenShortSent"] = Convert.ToInt32(txtShortSent.Text.Trim());
                    }
                    else
                    {
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenShortSent"] = 0;
                    }
                    if (chkGlassThick.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtGlassThick.Text.Trim()))
                        {
                            MessageBox.Show("选择的'玻璃总厚度'条件不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenGlassThick"] = Convert.ToInt32(txtGlassThick.Text.Trim());
                    }
                    else
                    {
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenGlassThick"] = 0;
                    }
                    if (chkMaxShelf.Checked == true)
                    {
                        if (string.IsNullOrEmpty(txtMaxShelf.Text.Trim()))
                        {
                            MessageBox.Show("现场最多能放置的架子数量不能为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dS_TS_FenSet1.TS_FenSet.Rows[0]["FenMaxShelf"] = Convert.ToInt32(txtMaxShelf.Text.Trim());
                    }
                }
                // AcceptChanges after the save marks the row as unchanged. Later saves go through
                // the update branch because the row now exists.
                isyCon.SaveDataSet(dS_TS_FenSet1);
                dS_TS_FenSet1.AcceptChanges();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unchecking a limit also clears its box, so the disabled limit carries no stale number.
        /// The other limit checkboxes below work the same way.
        /// </summary>
        private void chkNumber_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkNumber.Checked == true)
            {
                txtNumber.Enabled = true;
            }
            else
            {
                txtNumber.Enabled = false;
                txtNumber.Text = "";
            }
        }

        /// <summary>
        /// Same enable-and-clear rule as chkNumber_CheckedChanged_1, applied to the weight box.
        /// </summary>
        private void chkWeight_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkWeight.Checked == true)
            {
                txtWeight.Enabled = true;
            }
            else
            {
                txtWeight.Enabled = false;
                txtWeight.Text = "";
            }
        }

        /// <summary>
        /// Same rule, applied to the long-edge difference box.
        /// </summary>
        private void chkLongSent_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkLongSent.Checked == true)
            {
                txtLongSent.Enabled = true;
            }
            else
            {
                txtLongSent.Enabled = false;
                txtLongSent.Text = "";
            }
        }

        /// <summary>
        /// Same rule, applied to the short-edge difference box.
        /// </summary>
        private void chkShortSent_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkShortSent.Checked == true)
            {
                txtShortSent.Enabled = true;
            }
            else
            {
                txtShortSent.Enabled = false;
                txtShortSent.Text = "";
            }
        }

        /// <summary>
        /// Same rule, applied to the total glass thickness box.
        /// </summary>
        private void chkGlassThick_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkGlassThick.Checked == true)
            {
                txtGlassThick.Enabled = true;
            }
            else
            {
                txtGlassThick.Enabled = false;
                txtGlassThick.Text = "";
            }
        }

        private void chkOtherThick_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
