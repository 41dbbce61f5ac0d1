/*
 * Shows raw-glass stock in a grid that a category tree narrows. On load, inside one data-service
 * scope, Init fills the category dictionary and the warehouse list, LoadTree turns the dictionary
 * rows into child nodes of the fixed root, and LoadData queries the stock rows. The search button
 * reruns LoadData in a fresh scope. The result is held in DataTableStore, and FilterTree sets a
 * row filter on its default view whenever a node is selected or the data is reloaded, so switching
 * categories needs no new query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 原片库存信息
    /// </summary>
    public partial class FrmFoundationKuCunInformation : Form
    {
        #region 声明变量
        /// <summary>
        /// Assigned by the using blocks in the load and search handlers. Init and LoadData read it,
        /// so they must only run inside such a block, where it holds a live service.
        /// </summary>
        private SysDataService.SysDataService SystemDataService = null;

        /// <summary>
        /// Stock rows of the last query; the category tree filters this table's view.
        /// </summary>
        private DataTable DataTableStore = new DataTable();
        #endregion

        public FrmFoundationKuCunInformation()
        {
            InitializeComponent();
        }

        private void FrmFoundationKuCunInformation_Load(object sender, EventArgs e)
        {
            try
            {
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    // Order matters: LoadTree reads the rows Init just imported, and LoadData runs
                    // last so its filter is applied to the finished tree.
                    Init();
                    LoadTree();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Init()
        {
            // 原片类别
            String sqlCommand = "select * from TS_Dictionary where DictID=(SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22') or DictParentID=(SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22')";
            DataSet dsTree = SystemDataService.GetDataSet(sqlCommand, "TS_Dictionary");
            DS_TS_Dictionary.Clear();
            DataManager.ImpDataSet(dsTree.Tables[0], DS_TS_Dictionary.TS_Dictionary);

            // 仓库，空行表示全部仓库
            DataSet dsStore = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
            // The added row with DictID "0" and an empty name stands for all warehouses. When it
            // is selected, LoadData adds no warehouse condition.
            dsStore.Tables[0].Rows.Add(new object[] { "0", "" });
            dsStore.Tables[0].DefaultView.Sort = "DictID asc";
            cmbStore.DataSource = dsStore.Tables[0];
            cmbStore.DisplayMember = "DictName";
            cmbStore.ValueMember = "DictID";
            cmbStore.SelectedValue = "0";
        }

        private void LoadTree()
        {
            TreeView.Nodes[0].Nodes.Clear();
            foreach (DataRow dataRow in DS_TS_Dictionary.TS_Dictionary.Rows)
            {
                // The DictType '22' row is the catalogue root and is kept as the root node's Tag.
                if (dataRow["DictType"].ToString() != "22")
                {
                    // Each category node's Name is its DictID, which FilterTree compares with the
                    // stock rows' FounTypeID.
                    TreeView.Nodes[0].Nodes.Add(dataRow["DictID"].ToString(), dataRow["DictName"].ToString());
                }
                else
                {
                    TreeView.Nodes[0].Tag = dataRow["DictID"].ToString();
                }
            }
            TreeView.Nodes[0].ExpandAll();
        }

        /// <summary>
        /// Reads the stock rows of the chosen warehouse (all warehouses when none is chosen),
        /// with each raw glass's size, unit and average price.
        /// </summary>
        private void LoadData()
        {
            String sqlCommand = @"select s.FounStoreID, s.FounID, f.FounCode, s.FounName, f.FounLong, f.FounWide, f.FounHigh,
                                         f.FounTypeID, f.FounGrade, f.FounUnit, f.FounAveragePrice, f.FounMinStock, f.FounMaxStock,
                                         d.DictName as FounStoreHourse, s.FounStoreRice, s.FounStoreWeightBox
                                  from TFF_FounStore s left outer join TF_Foundation f on s.FounID = f.FounID
                                        left outer join TS_Dictionary d on s.FounStoreHourse = d.DictID";
            string strStore = Convert.ToString(cmbStore.SelectedValue);
            // An empty value (nothing bound) or "0" (the blank all-warehouses row) leaves the
            // query unfiltered. Any other DictID is quoted, with single quotes doubled, into a
            // where clause on the warehouse column.
            if (strStore != "" && strStore != "0")
            {
                sqlCommand += " where s.FounStoreHourse = '" + strStore.Replace("'", "''") + "'";
            }
            sqlCommand += " order by s.FounName";

            // The new table replaces the one the tree filters, so the row filter is applied again
            // right after binding. Without that, a selected category would show all rows after a
            // search.
            DataTableStore = SystemDataService.GetDataSet(sqlCommand, "TFF_FounStore").Tables[0];
            gridMain.DataSource = DataTableStore;
            FilterTree();

            // 统计
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        /// <summary>
        /// Shows only the raw glass of the selected category; the root node shows every row.
        /// </summary>
        private void FilterTree()
        {
            // A null selection, as before any click, or the node named "NodeRoot" clears the
            // filter. For example, selecting a node named "15" keeps only rows whose FounTypeID is
            // '15'.
            if (TreeView.SelectedNode == null || TreeView.SelectedNode.Name == "NodeRoot")
            {
                DataTableStore.DefaultView.RowFilter = "";
            }
            else
            {
                DataTableStore.DefaultView.RowFilter = "FounTypeID='" + TreeView.SelectedNode.Name.Replace("'", "''") + "'";
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                FilterTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so the first data row shows 1. Negative handles are left
                // with their default text.
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
