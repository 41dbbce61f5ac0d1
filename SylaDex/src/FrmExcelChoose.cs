/*
 * Lets the user pick one worksheet from data the caller has already loaded and assign roles to its
 * columns, then renames those columns so the caller can find them. The caller fills strFileParth,
 * dsDate and dtSheetName before the form loads. Load lists the sheet names. Choosing a sheet binds
 * the matching table from dsDate and lays a drop-down over each column header, and the OK button
 * validates the choices and renames the columns before closing. Tables are picked by list
 * position, so the order of dsDate.Tables must match the rows of dtSheetName.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using SylaDex.Class;


namespace SylaDex
{
    public partial class FrmExcelChoose : Form
    {
        #region 变量说明
        public string strFileParth = string.Empty; //文件路径
        public DataSet dsDate = new DataSet();  //所有数据
        public DataTable dtSheetName = new DataTable(); //工作表名称
        /// <summary>
        /// Set to the list index on OK before the role checks run, so it can hold an index even
        /// when a later check keeps the form open.
        /// </summary>
        public int intChooseSheet = 0;  //选定的工作表
        #endregion


        #region 函数说明 - 功能函数
        public FrmExcelChoose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 开始加载
        /// </summary>
        private void FrmExcelChoose_Load(object sender, EventArgs e)
        {
            this.Text += " - " + strFileParth;  //显示当前选择的文件
            // With a null or empty sheet table the list stays empty and the label keeps its
            // designer text.
            if (dtSheetName != null && dtSheetName.Rows.Count > 0)
            {
                if (dtSheetName.Rows.Count == 1)
                {
                    label1.Text = "Excel文件中只有一个工作表，请核对您选择的工作表。";
                }
                else
                {
                    label1.Text = "Excel文件中包含多个工作表。请选择一个，从其中读出数据。";
                }

                //显示工作表名称
                for (int i = 0; i < dtSheetName.Rows.Count; i++)
                {
                    // Names are added in row order, and that list index is later used directly as
                    // the index into dsDate.Tables.
                    listBoxSheet.Items.Add(dtSheetName.Rows[i]["TABLE_NAME"].ToString());
                }
            }
        }
        #endregion


        #region 函数说明 - 事件函数
        /// <summary>
        /// 显示数据表
        /// </summary>
        private void listBoxSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            //**************************************
            //  选择工作表后表格展示 
            if (listBoxSheet.SelectedIndex < 0)
            {
                return;
            }
            // Walks backwards because disposing a control removes it from groupBoxMain.Controls,
            // which would shift the indexes of a forward walk. This clears the previous sheet's
            // drop-downs before new ones are built.
            for (int j = groupBoxMain.Controls.Count - 1; j >= 0; j--)
            {
                if (groupBoxMain.Controls[j] is ComboBox)
                {
                    groupBoxMain.Controls[j].Dispose();
                }
            }
            // The table is chosen by position in dsDate, not by the sheet name shown in the list.
            gridMain.DataSource = dsDate.Tables[listBoxSheet.SelectedIndex];
            // The footer under the first column shows the row count, e.g. "共12行" for twelve rows.
            this.gridView1.Columns[0].SummaryItem.DisplayFormat = "共{0}行";
            this.gridView1.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            //创建每一列的选项
            int intNum = this.gridView1.Columns.Count;
            if (intNum > 0)
            {
                for (int i = 0; i < intNum; i++)
                {
                    ComboBox cmbTemp = new ComboBox();
                    cmbTemp.Width = this.gridView1.Columns[i].Width;
                    // Places each box 24 px below the grid's top, over the column header row.
                    cmbTemp.Top = this.gridMain.Top + 24;
                    if (i == 0)
                    {
                        cmbTemp.Left = this.gridMain.Left + 18;
                    }
                    else
                    {
                        int intWidthPrew = this.gridView1.Columns[(i - 1)].Width;
                        // The offset multiplies the previous column's width by i. For example,
                        // with a previous width of 75 and i = 2, the box sits at gridMain.Left +
                        // 18 + 150.
                        cmbTemp.Left = this.gridMain.Left + 18 + (intWidthPrew * i);
                    }
                    // The caption in the name lets gridView1_ColumnWidthChanged find the box for a
                    // resized column. The Tag holds the column index that btnOK_Click uses to pick
                    // which column to rename.
                    cmbTemp.Name = "cmb" + this.gridView1.Columns[i].Caption;
                    cmbTemp.Tag = i.ToString();
                    cmbTemp.DropDownStyle = ComboBoxStyle.DropDownList;
                    groupBoxMain.Controls.Add(cmbTemp);
                    cmbTemp.BringToFront();
                    // The empty first item means the column has no role, and btnOK_Click skips
                    // boxes whose text is empty.
                    cmbTemp.Items.Add("");
                    cmbTemp.Items.Add(("楼号"));
                    cmbTemp.Items.Add(("窗号"));
                    cmbTemp.Items.Add(ClsSys.strLongName);
                    cmbTemp.Items.Add(ClsSys.strWithName);
                    cmbTemp.Items.Add(("数量"));
                    this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
                }
            }
            //***********************************************
        }

        /// <summary>
        /// 选定确认
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A sheet with one column or none is rejected before any role is read.
            if (listBoxSheet.SelectedIndex < 0 || dsDate.Tables[listBoxSheet.SelectedIndex].Columns.Count <= 1)
            {
                MessageBox.Show("您选择的工作表没有数据或格式不正确，请重新选择！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            intChooseSheet = listBoxSheet.SelectedIndex;
            //检查对应的关系
            bool blCheckIn = false;
            bool blCheckWith = false;
            bool blCheckNum = false;
            bool blCheckBuildLayer = false; //楼号
            bool blCheckShape = false; //窗号
            // One slot per column of the chosen table; a slot left null keeps that column's
            // existing name.
            string[] strNewNames = new string[dsDate.Tables[listBoxSheet.SelectedIndex].Columns.Count];
            // Each role may be chosen by at most one box. A second box with the same role shows a
            // message and returns with no column renamed.
            foreach (Control cntControl in groupBoxMain.Controls)
            {
                if (cntControl is ComboBox)
                {
                    if (cntControl.Text != "")
                    {
                        if (cntControl.Text == ("楼号"))
                        {
                            if (blCheckBuildLayer == true)
                            {
                                MessageBox.Show("您选择了多列数据作为'楼号'", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Renaming the DataTable column is how the choice reaches the caller,
                            // who reads the table back through dsDate after Close. The new names
                            // are recorded here and applied only once every check has passed.
                            strNewNames[Convert.ToInt32(cntControl.Tag)] = "OrderChildBuildLayer";
                            blCheckBuildLayer = true;
                        }
                        if (cntControl.Text == ("窗号"))
                        {
                            if (blCheckShape == true)
                            {
                                MessageBox.Show("您选择了多列数据作为'窗号'", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strNewNames[Convert.ToInt32(cntControl.Tag)] = "OrderChildShape";
                            blCheckShape = true;
                        }
                        if (cntControl.Text == (ClsSys.strLongName))
                        {
                            if (blCheckIn == true)
                            {
                                MessageBox.Show("您选择了多列数据作为'" + ClsSys.strLongName + "'", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strNewNames[Convert.ToInt32(cntControl.Tag)] = "OrderChildWide";
                            blCheckIn = true;
                        }
                        if (cntControl.Text == (ClsSys.strWithName))
                        {
                            if (blCheckWith == true)
                            {
                                MessageBox.Show("您选择了多列数据作为'" + ClsSys.strWithName + "'", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strNewNames[Convert.ToInt32(cntControl.Tag)] = "OrderChildHight";
                            blCheckWith = true;
                        }
                        if (cntControl.Text == ("数量"))
                        {
                            if (blCheckNum == true)
                            {
                                MessageBox.Show("您选择了多列数据作为'数量'", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strNewNames[Convert.ToInt32(cntControl.Tag)] = "OrderChildNumber";
                            blCheckNum = true;
                        }
                    }
                }
            }
            // Length, width and quantity are required and are checked in this order, so only the
            // first missing one is reported. Building and window numbers are optional. On any
            // failure the form stays open.
            if (blCheckIn == false)
            {
                MessageBox.Show("您没有选择'长'对应的列", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (blCheckWith == false)
            {
                MessageBox.Show("您没有选择'宽'对应的列", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (blCheckNum == false)
            {
                MessageBox.Show("您没有选择'数量'对应的列", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Columns are renamed only here, after every check has passed, so a rejected
                // selection leaves the table's column names as they were.
                for (int i = 0; i < strNewNames.Length; i++)
                {
                    if (strNewNames[i] != null)
                    {
                        dsDate.Tables[listBoxSheet.SelectedIndex].Columns[i].ColumnName = strNewNames[i];
                    }
                }
                Close();
            }
        }

        private void gridView1_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Holds the change in width, which is used to shift the boxes to the right of the
            // resized column.
            int intDif = 0;
            string strName;
            foreach (Control cntControl in groupBoxMain.Controls)
            {
                if (cntControl is ComboBox)
                {
                    strName = cntControl.Name;
                    // Matches by substring, so a resized column's caption also matches any box
                    // whose name merely contains that caption.
                    if (strName.IndexOf(e.Column.Caption) >= 0)
                    {
                        // Example: a column widened from 75 to 100 gives 25, and every box whose
                        // Tag index is greater than this column's index moves 25 px to the right.
                        intDif = e.Column.Width - cntControl.Width;
                        cntControl.Width = e.Column.Width;
                        int intIndex = this.gridView1.Columns.IndexOf(e.Column);
                        foreach (Control cntControl2 in groupBoxMain.Controls)
                        {
                            if (cntControl2 is ComboBox)
                            {
                                if (Convert.ToInt32(cntControl2.Tag) > intIndex)
                                {
                                    cntControl2.Left = cntControl2.Left + intDif;
                                    // The visibility test applies to the resized box, not the
                                    // moved one, and runs only when at least one box lies to its
                                    // right.
                                    if (cntControl.Right > this.Right)
                                    {
                                        cntControl.Visible = false;
                                    }
                                    else
                                    {
                                        cntControl.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
