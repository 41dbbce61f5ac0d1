/*
 * Lets the user pick a foundation record stocked in one storehouse and hands its details back
 * through public fields. Load opens a data service and then runs three steps in order: Init fills
 * DS_TS_Dictionary with a category row and its children, LoadTree builds category nodes from it,
 * and LoadData queries foundations linked through store child and main rows of type '1' or '3' for
 * that storehouse. Selecting a node rebuilds the bound table from the cached DataSetList. Choose
 * or double-click copies the first selected row into the public strings and closes the form, so
 * callers read them after the form closes; Back leaves them null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.SysDataService;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 原片列表--公共。
    /// </summary>
    public partial class FrmFoundationKuCunList : Form
    {
        #region 声明变量
        /// <summary>
        /// Created in Load and disposed when its using block ends, so Init and LoadData only work
        /// while called from inside that block.
        /// </summary>
        private SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// Set by the constructor and used only in LoadData's query. A null value concatenates as
        /// nothing, so the condition compares against an empty quoted string.
        /// </summary>
        private string StoreHouse = null;

        /// <summary>
        /// 选择的ID
        /// </summary>
        public string FoundationID = null;

        /// <summary>
        /// 选择的名称
        /// </summary>
        public string FoundationName = null;

        /// <summary>
        /// Built as long*wide*high from the selected row; for example 2440, 1220 and 5 give
        /// "2440*1220*5".
        /// </summary>
        public string FoundationGuiGe = null;

        public string FoundationDw = null;

        /// <summary>
        /// The weighted average price as trimmed text; it stays null if no row was chosen.
        /// </summary>
        public string FoundationCbj = null;

        /// <summary>
        /// Holds the raw dictionary query result.
        /// </summary>
        private DataSet DataSetTree = new DataSet();
        /// <summary>
        /// Keeps the full unfiltered foundation list, so tree selection can refill the bound table
        /// after clearing it.
        /// </summary>
        private DataSet DataSetList = new DataSet();
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="storeHouse">仓库</param>
        public FrmFoundationKuCunList(string storeHouse)
        {
            // Errors are shown, not rethrown, so the form can still be returned to the caller
            // after a failure.
            try
            {
                InitializeComponent();
                StoreHouse = storeHouse;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 跳转
        private void FrmFoundationKuCunList_Load(object sender, EventArgs e)
        {
            try
            {
                SystemDataService = new SysDataService.SysDataService();
                // The service is disposed after LoadData, so later events work only on the cached
                // DataSets.
                using(SystemDataService)
                {
                    // 初始原片类别
                    Init();

                    // 加载树
                    LoadTree();

                    // 加载数据
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
      
        #region 操作

        private void Init()
        {
            try
            {
                // 产品目录
                String sqlCommand = "select * from TS_Dictionary where DictID=(SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22') or DictParentID=(SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22')";
                // Returns the row with DictFlag '2' and DictType '22' together with the rows whose
                // parent is that row.
                DataSetTree = SystemDataService.GetDataSet(sqlCommand, "TS_Dictionary");
                DataManager.ImpDataSet(DataSetTree.Tables[0], DS_TS_Dictionary.TS_Dictionary);

                // 第一行
                DataRow[] dr = DS_TS_Dictionary.TS_Dictionary.Select("DictType='22'");
                // If no row has DictType '22', dr[0] throws and the catch shows the message before
                // the sort is set.
                dr[0]["DictName"] = "";

                // 升序
                DS_TS_Dictionary.TS_Dictionary.DefaultView.Sort = "DictID asc";
                // Commits the blanked name so the row is not left pending as modified.
                DS_TS_Dictionary.TS_Dictionary.AcceptChanges();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void LoadTree()
        {
            try
            {
                if (DS_TS_Dictionary != null && DS_TS_Dictionary.TS_Dictionary.Rows.Count != 0)
                {
                    // Clearing first keeps repeated loads from adding duplicate child nodes.
                    TreeView.Nodes[0].Nodes.Clear();

                    foreach (DataRow dataRow in DS_TS_Dictionary.TS_Dictionary.Rows)
                    {
                        if (dataRow["DictType"].ToString() != "22")
                        {
                            // The DictID is used as the node key, so the node's Name is the
                            // category ID that TreeView_AfterSelect filters on. Every non-root row
                            // becomes a direct child of the root.
                            TreeView.Nodes[0].Nodes.Add(dataRow["DictID"].ToString(), dataRow["DictName"].ToString());
                            TreeView.Nodes[0].Nodes[dataRow["DictID"].ToString()].ImageIndex = 1;
                            TreeView.Nodes[0].Nodes[dataRow["DictID"].ToString()].SelectedImageIndex = 0;
                        }
                        else
                        {
                            // The top category row becomes no node; only its ID is stored on the
                            // root.
                            TreeView.Nodes[0].Tag = dataRow["DictID"].ToString();
                        }
                    }

                    TreeView.Nodes[0].ExpandAll();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    
        private void LoadData()
        {
            try
            {
                // 加载数据
                String sqlCommand = "select * from TF_Foundation t";
                sqlCommand = sqlCommand + " where t.founid in";
                sqlCommand = sqlCommand + " (select t.founinchildfounid from TFF_FoundationStoreChild t";
                sqlCommand = sqlCommand + " where t.founinmainid in";
                sqlCommand = sqlCommand + " (select t.founinmainid from TFF_FoundationStoreMain t";
                // Single quotes in the storehouse are doubled, so a value such as A'B becomes
                // 'A''B' inside the literal.
                sqlCommand = sqlCommand + " where (t.founinmaintype = '1' or t.founinmaintype = '3') and t.founinmainstorehouse = '" + (this.StoreHouse == null ? null : this.StoreHouse.Replace("'", "''")) + "'";
                sqlCommand = sqlCommand + " )";
                sqlCommand = sqlCommand + " )";

                DataSetList = SystemDataService.GetDataSet(sqlCommand, "TF_Foundation");

                // Clearing before the import keeps a reload from stacking rows onto earlier ones.
                DS_TF_Foundation.Clear();
                DataManager.ImpDataSet(DataSetList.Tables[0], DS_TF_Foundation.TF_Foundation);

                // 统计
                this.GridView.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                this.GridView.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                // Counts rows in the footer of the code column, which is Columns[1]; 25 rows show
                // "共25条信息".
                this.GridView.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
 
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                //数据过滤
                string filter = null;

                if (e.Node.Name == "NodeRoot")
                {
                    // "1=1" matches every row, so the root shows the whole list.
                    filter = "1=1";
                }
                else
                {
                    // In AfterSelect SelectedNode is the node just selected, and its Name is the
                    // DictID key set in LoadTree.
                    filter = "FounTypeID='" + TreeView.SelectedNode.Name + "'";
                }

                // Filters the cached copy, because the bound table is about to be cleared.
                DataRow[] datarows = DataSetList.Tables[0].Select(filter);
                DS_TF_Foundation.TF_Foundation.Clear();
                if (datarows.Length > 0)
                {
                    foreach (DataRow dataRow in datarows)
                    {
                        // Copies values by position, which relies on DataSetList having the same
                        // column order as TF_Foundation.
                        DS_TF_Foundation.TF_Foundation.Rows.Add(dataRow.ItemArray);
                    }
                    DS_TF_Foundation.TF_Foundation.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 其他事件
        private void ChooseData()
        {
            try
            {
                // 双击选中数据信息
                int[] selectRows = GridView.GetSelectedRows();
                // Only the first selected row is used; an empty grid leaves every field unchanged.
                if (selectRows != null && selectRows.Length > 0)
                {
                    int selectRow = selectRows[0];

                    // Negative handles mark group or new-item rows, which hold no record, so they
                    // are skipped.
                    if (selectRow >= 0)
                    {
                        // ID
                        FoundationID = GridView.GetRowCellValue(selectRow, this.colFounID).ToString().Trim();

                        // 名称
                        FoundationName = GridView.GetRowCellValue(selectRow, this.colFounName).ToString().Trim(); ;

                        // 规格
                        FoundationGuiGe = GridView.GetRowCellValue(selectRow, this.colFounLong).ToString().Trim() + "*" + GridView.GetRowCellValue(selectRow, this.colFounWide).ToString().Trim() + "*" + GridView.GetRowCellValue(selectRow, this.colFounHigh).ToString().Trim();

                        // 单位
                        FoundationDw = GridView.GetRowCellValue(selectRow, this.colFounUnit).ToString().Trim();

                        // 成本单价
                        FoundationCbj = GridView.GetRowCellValue(selectRow, this.colFounAveragePrice).ToString().Trim();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
      
        private void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                ChooseData();
                // Closes even when nothing was chosen, so callers must check FoundationID for
                // null.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
     
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ChooseData();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing without ChooseData leaves every public field null.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
