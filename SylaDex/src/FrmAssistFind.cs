/*
 * Lets the user pick one auxiliary material row from a grid, filtered by a category tree, and
 * hands the chosen values back through public fields. On load, a data service is opened, Init
 * reads the category dictionary rows, LoadTree turns them into child nodes under the designer's
 * root node, and LoadData fills both DataSetList and the grid-bound DS_TF_Assist from AssistSql.
 * Selecting a tree node refills the bound table from DataSetList without going back to the
 * database. Choosing, by button or double-click, copies the first selected row into the public
 * fields and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    public partial class FrmAssistFind : Form
    {
        #region 字段区域
        //数据库处理类
        SysDataService.SysDataService SystemDataService = null;
        //保存结果
        public string AssistId = null;
        /// <summary>
        /// The caller reads these after the form closes; they stay null if the user backs out or no
        /// row is selected.
        /// </summary>
        public string AssistCode = null;
        public string AssistName = null;
        public string AssistType = null;
        public string AssistGg = null;
        public string AssistDj = null;
        public string AssistDw = null;

        /// <summary>
        /// DataSetList keeps the full unfiltered result, so TreeView_AfterSelect can clear the
        /// bound table and refill it from this copy.
        /// </summary>
        System.Data.DataSet DataSetTree = new DataSet();//树的数据集
        System.Data.DataSet DataSetList = new DataSet();//列表的数据集
        #endregion

        #region 方法区域
        //构造函数
        public FrmAssistFind()
        {
            InitializeComponent();
        }
        //窗体加载
        private void FrmAssistFind_Load(object sender, EventArgs e)
        {
            try
            {
                // The service is disposed when this block ends, so every database read has to
                // happen inside it; the later event handlers work only on DataSetList.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    // Order matters: Init fills DS_TS_Dictionary before LoadTree reads it, and
                    // LoadData sets up the list shown under the tree.
                    Init();
                    LoadTree();
                    LoadData();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //物料初始化
        private void Init()
        {
            try
            {
                //初始化树
                string sqldic = "select * from TS_Dictionary where DictID=" +
                                "(SELECT DictID FROM TS_Dictionary where DictFlag='" + "3" + "' and DictType='" + "22" + "') or " +
                                "DictParentID=(SELECT DictID FROM TS_Dictionary where DictFlag='" + "3" + "' and DictType='" + "22" + "')";
                // Returns the category root row (DictFlag '3', DictType '22') plus every row whose
                // DictParentID is that root's DictID.
                this.DataSetTree = SystemDataService.GetDataSet(sqldic, "TS_Dictionary");
                Zendatro.Tools.DataManager.ImpDataSet(DataSetTree.Tables[0], this.DS_TS_Dictionary.TS_Dictionary);

                // The only row with DictType '22' is the root; its name is blanked, and the tree
                // root keeps its designer text. With no such row, indexing throws and the catch
                // shows the message.
                DataRow[] dr2 = this.DS_TS_Dictionary.TS_Dictionary.Select("DictType='" + "22" + "'");
                dr2[0]["DictName"] = "";
                this.DS_TS_Dictionary.TS_Dictionary.DefaultView.Sort = "DictID asc";
                // Accepting makes the blanked name the row's unchanged state.
                this.DS_TS_Dictionary.TS_Dictionary.AcceptChanges();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void LoadTree()
        {
            try
            {
                if (this.DS_TS_Dictionary != null && this.DS_TS_Dictionary.TS_Dictionary.Rows.Count > 0)
                {
                    // Clearing first keeps a second load from duplicating the category nodes.
                    this.TreeView.Nodes[0].Nodes.Clear();
                    foreach (DataRow dr in this.DS_TS_Dictionary.TS_Dictionary.Rows)
                    {
                        if (dr["DictType"].ToString() == "22")
                        {
                            // The root node carries the root DictID in Tag and is not added again
                            // as a child.
                            this.TreeView.Nodes[0].Tag = dr["DictID"].ToString();
                        }
                        else
                        {
                            // Each child is keyed by its DictID, so the next two lines can look it
                            // up by key; for example, DictID 5 gives key "5".
                            this.TreeView.Nodes[0].Nodes.Add(dr["DictID"].ToString(), dr["DictName"].ToString());
                            this.TreeView.Nodes[0].Nodes[dr["DictID"].ToString()].ImageIndex = 1;
                            this.TreeView.Nodes[0].Nodes[dr["DictID"].ToString()].SelectedImageIndex = 0;
                        }
                    }
                    this.TreeView.Nodes[0].ExpandAll();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// The materials listed: all of them.
        /// </summary>
        protected virtual string AssistSql()
        {
            // Virtual, so a subclass can narrow the rows; whatever it returns is both shown and
            // used later as the tree-filter source.
            return "select * from TF_Assist";
        }

        private void LoadData()
        {
            try
            {
                //初始化数据
                string sqlCus = AssistSql();
                this.DataSetList = SystemDataService.GetDataSet(sqlCus, "TF_Assist");

                // Cleared before import so rows from an earlier load are not appended twice.
                this.DS_TF_Assist.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(DataSetList.Tables[0], this.DS_TF_Assist.TF_Assist);

                // Columns[1] is the code column (index 0 is the hidden ID), so the footer count
                // sits under it; 12 rows show as "共12条信息".
                this.GridView.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                this.GridView.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                this.GridView.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //树点击
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string sql = null;
                // The root node shows every row through an always-true filter expression.
                if (e.Node.Name == "NodeRoot")
                {
                    sql = "1=1";
                }
                else
                {
                    // A category matches rows whose AssistType equals the node text; single quotes
                    // are doubled for the DataTable filter syntax, so O'Ring becomes 'O''Ring'.
                    sql = "AssistType='" + this.TreeView.SelectedNode.Text.Replace("'", "''") + "'";
                }
                System.Data.DataRow[] drCollection = this.DataSetList.Tables[0].Select(sql);
                // The bound table is emptied and refilled with copies of the matching rows'
                // values, then accepted so the rows read as unchanged.
                this.DS_TF_Assist.TF_Assist.Clear();
                if (drCollection.Length > 0)
                {
                    foreach (System.Data.DataRow dr in drCollection)
                    {
                        this.DS_TF_Assist.TF_Assist.Rows.Add(dr.ItemArray);
                    }
                    this.DS_TF_Assist.TF_Assist.AcceptChanges();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ChooseData()
        {
            try
            {
                // Only the first selected row is used; a negative handle, as for a group row, is
                // skipped and leaves the fields as they were.
                int[] ii = this.GridView.GetSelectedRows();
                if (ii != null && ii.Length > 0)
                {
                    int i = ii[0];
                    if (i >= 0)
                    {
                        this.AssistId = this.GridView.GetRowCellValue(i, colAssistID).ToString().Trim();
                        this.AssistCode = this.GridView.GetRowCellValue(i, colAssistCode).ToString().Trim();
                        this.AssistName = this.GridView.GetRowCellValue(i, colAssistName).ToString().Trim();
                        this.AssistType = this.GridView.GetRowCellValue(i, colAssistType).ToString().Trim();
                        this.AssistGg = this.GridView.GetRowCellValue(i, colAssistNorms).ToString().Trim();
                        this.AssistDj = this.GridView.GetRowCellValue(i, colAssistGrade).ToString().Trim();
                        this.AssistDw = this.GridView.GetRowCellValue(i, colAssistUnit).ToString().Trim();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //选择
        private void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes even when nothing was chosen, so the caller must check the
                // fields for null.
                ChooseData();
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //双击
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ChooseData();
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //关闭
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing here leaves the result fields unset.
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

    }
}
