/*
 * Shows a dialog for picking one employee. On load it fetches every user and department through
 * SysDataService, copies the users into the typed dataset bound to the grid, and builds a
 * department tree under a fixed root node. Choosing a tree node narrows the grid to that
 * department and its child departments. Choosing or double-clicking copies the first selected
 * row's ID, code and name into the public string fields and closes the form, so callers read those
 * fields after the dialog returns. MyGridPainter is a separate grid painter that draws two
 * neighbouring rows of one column as a single merged cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;




namespace SylaDex
{
    public partial class FrmUserFind : Form
    {
        public FrmUserFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the full department table after load; tvDept_AfterSelect queries it again to find
        /// child departments.
        /// </summary>
        DataSet dsDeptMain = new DataSet();
        /// <summary>
        /// Holds the full unfiltered user list. Department filtering copies rows from here into
        /// dS_TS_User1, so this set itself never shrinks.
        /// </summary>
        DataSet dsUserMain = new DataSet();


        /// <summary>
        /// These stay empty strings unless DataChoose finds a selected row, so an empty value tells
        /// the caller that nothing was chosen.
        /// </summary>
        public string strUserID = "";
        public string strUserCode = "";
        public string strUserName = "";

        private void FrmUserFind_Load(object sender, EventArgs e)
        {
            string strSqlDept = string.Format("select * from TS_Dept");
            string strSql = string.Format("select * from TS_User");

            using (SylaDex.SysDataService.SysDataService oTest = new SylaDex.SysDataService.SysDataService())
            {
                dsUserMain = oTest.GetDataSet(strSql, "TS_User");
                dS_TS_User1.Clear();
                DataManager.ImpDataSet(dsUserMain.Tables[0], dS_TS_User1.TS_User);

                //部门树
                dsDeptMain = oTest.GetDataSet(strSqlDept, "TS_Dept");
                if (dsDeptMain != null && dsDeptMain.Tables[0].Rows.Count > 0)
                {
                    tvDept.Nodes[0].Nodes.Clear();
                    // Departments whose parent is '0' become first-level nodes. Each node's key is
                    // its DeptID, which lets the next lines look nodes up by key and lets
                    // tvDept_AfterSelect read the ID back from Node.Name.
                    DataRow[] rowSelParent = dsDeptMain.Tables[0].Select("DeptParentID='0'");
                    if (rowSelParent.Length > 0)
                    {
                        foreach (DataRow rowParent in rowSelParent)
                        {
                            tvDept.Nodes[0].Nodes.Add(rowParent["DeptID"].ToString(), rowParent["DeptName"].ToString());
                            tvDept.Nodes[0].Nodes[rowParent["DeptID"].ToString()].ImageIndex = 1;
                            tvDept.Nodes[0].Nodes[rowParent["DeptID"].ToString()].SelectedImageIndex = 0;
                            // Only one level of children is added under each top department, so
                            // the tree is at most two levels deep below the root.
                            DataRow[] rowSelChild = dsDeptMain.Tables[0].Select("DeptParentID='" + rowParent["DeptID"].ToString() + "'");
                            for (int iChild = 0; iChild < rowSelChild.Length; iChild++)
                            {
                                tvDept.Nodes[0].Nodes[rowParent["DeptID"].ToString()].Nodes.Add(rowSelChild[iChild]["DeptID"].ToString(), rowSelChild[iChild]["DeptName"].ToString());
                                tvDept.Nodes[0].Nodes[rowParent["DeptID"].ToString()].Nodes[rowSelChild[iChild]["DeptID"].ToString()].ImageIndex = 1;
                                tvDept.Nodes[0].Nodes[rowParent["DeptID"].ToString()].Nodes[rowSelChild[iChild]["DeptID"].ToString()].SelectedImageIndex = 0;
                            }
                        }
                    }
                }

                //显示单位名称
                tvDept.Nodes[0].Text = ClsSys.strCompanyName;
                tvDept.Nodes[0].ExpandAll();
            }

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tvDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node, renamed to the company name below, means no filter and restores the
            // full list.
            if (e.Node.Name != "NodeRoot")
            {
                string strDeptStr = "";
                DataRow[] rowSelChild = dsDeptMain.Tables[0].Select("DeptParentID='" + tvDept.SelectedNode.Name + "'");
                foreach (DataRow rowChild in rowSelChild)
                {
                    strDeptStr = strDeptStr + "'" + rowChild["DeptID"].ToString() + "',";
                }
                // The selected department itself is appended last. For example, selecting
                // department 3 with children 7 and 8 builds "DeptID in ('7','8','3')".
                strDeptStr = strDeptStr + "'" + tvDept.SelectedNode.Name + "'";
                strDeptStr = "DeptID in (" + strDeptStr + ")";
                DataRow[] foudRows = dsUserMain.Tables[0].Select(strDeptStr);

                dS_TS_User1.Clear();
                foreach (DataRow drinsert in foudRows)
                {
                    // ItemArray copies field values into new rows, so the grid's table stays
                    // separate from dsUserMain.
                    dS_TS_User1.TS_User.Rows.Add(drinsert.ItemArray);
                }
                // Marks the copied rows as unchanged rather than added.
                dS_TS_User1.TS_User.AcceptChanges();
            }
            else
            {
                DataManager.ImpDataSet(dsUserMain.Tables[0], dS_TS_User1.TS_User);
            }
        }

        private void DataChoose()
        {
            int[] rows = gridView1.GetSelectedRows();
            // Only the first selected row is used even though multi-select is on. A negative
            // handle, such as the auto filter row enabled at load, is skipped.
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                strUserID = gridView1.GetRowCellValue(rows[0], colUserID).ToString().Trim();
                strUserCode = gridView1.GetRowCellValue(rows[0], colUserCode).ToString().Trim();
                strUserName = gridView1.GetRowCellValue(rows[0], colUserName).ToString().Trim();
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            DataChoose();
            this.Close();
        }
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            DataChoose();
            this.Close();
        }
    }

    public class MyGridPainter : GridPainter
    {
        private bool _IsCustomPainting;

        public MyGridPainter(GridView view)
            : base(view)
        {

        }

        public bool IsCustomPainting
        {
            get { return _IsCustomPainting; }
            set { _IsCustomPainting = value; }
        }

        public void DrawMergedCell(MyMergedCell cell, PaintEventArgs e)
        {
            // Only adjacent rows, with a difference of -1, 0 or 1, are merged; larger gaps return
            // without drawing.
            int rowDelta = cell.RowHandle2 - cell.RowHandle1;
            if (Math.Abs(rowDelta) > 1) return;
            GridViewInfo gInfo = View.GetViewInfo() as GridViewInfo;
            GridCellInfo cell1Info = gInfo.GetGridCellInfo(cell.RowHandle1, cell.Column1.ColumnHandle);
            GridCellInfo cell2Info = gInfo.GetGridCellInfo(cell.RowHandle2, cell.Column1.ColumnHandle);
            if (cell1Info == null || cell2Info == null) return;
            // Both cells get the union of their bounds, for example rows 20 pixels high at y=40
            // and y=60 give one rectangle from y=40 to y=80.
            Rectangle bounds = Rectangle.Union(cell1Info.Bounds, cell2Info.Bounds);
            cell1Info.Bounds = bounds;
            cell1Info.CellValueRect = bounds;
            cell2Info.Bounds = bounds;
            cell2Info.CellValueRect = bounds;
            // When RowHandle2 is the smaller handle, the cell with the smaller row handle is the
            // one drawn.
            if (rowDelta < 0) cell1Info = cell2Info;
            Rectangle fi = cell1Info.ViewInfo.Bounds;
            fi.Width = bounds.Width;
            fi.Height = bounds.Height;
            cell1Info.ViewInfo.Bounds = fi;
            cell1Info.ViewInfo.CalcViewInfo(e.Graphics);
            // IsCustomPainting is true only while the merged cell is filled and drawn.
            IsCustomPainting = true;
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            cell1Info.Appearance.FillRectangle(cache, cell1Info.Bounds);
            DrawRowCell(new GridViewDrawArgs(cache, gInfo, gInfo.ViewRects.Bounds), cell1Info);
            IsCustomPainting = false;
        }
    }
}
