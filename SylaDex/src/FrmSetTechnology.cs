using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Sets the process route of one order: for every piece and layer of the order the chosen
    /// processes (TF_Technology, in list order) are written to ProChildTechnology of all its
    /// label rows in TSS_OrderChildBar. An order not yet past 流程设置 moves to 流程设置.
    /// </summary>
    public partial class FrmSetTechnology : Form
    {
        public FrmSetTechnology()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string strOrderMainId = string.Empty;
        /// <summary>
        /// Add：新设置流程；Update：修改已设置的流程
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// 订单当前状态
        /// </summary>
        public string strOrderState = string.Empty;

        /// <summary>
        /// 工艺之间的分隔符
        /// </summary>
        private const string strTechSplit = "→";
        /// <summary>
        /// 订单的全部标签行
        /// </summary>
        private DataSet dsBar = new DataSet();
        /// <summary>
        /// 每片玻璃每层一行，界面显示用
        /// </summary>
        private DataTable dtShow = new DataTable("TechShow");

        private void FrmSetTechnology_Load(object sender, EventArgs e)
        {
            this.Text = strFlag == "Update" ? "修改工艺流程" : "设置工艺流程";
            string strSafeID = strOrderMainId.Replace("'", "''");
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataSet dsTech = sds.GetDataSet("select * from TF_Technology order by TechnologyID", "TF_Technology");
                foreach (DataRow dr in dsTech.Tables[0].Rows)
                {
                    clbTech.Items.Add(dr["TechnologyName"].ToString().Trim());
                }
                dsBar = sds.GetDataSet(string.Format("select * from TSS_OrderChildBar where OrderMainID='{0}' and isnull(OrderChildBuildLayer,'')<>'999999' order by OrderChildID", strSafeID), "TSS_OrderChildBar");
            }

            foreach (string strCol in new string[] { "OrderChildID", "ProChildLayer", "OrderChildBuildLayer", "OrderChildWondowNo", "ProMainName", "OrderChildWide", "OrderChildHight", "OrderChildNumber", "ProChildTechnology" })
            {
                dtShow.Columns.Add(strCol);
            }
            // One row per piece and layer: the first label row of the pair stands for all of them.
            foreach (DataRow drBar in dsBar.Tables[0].Rows)
            {
                if (FindShowRow(drBar["OrderChildID"].ToString(), drBar["ProChildLayer"].ToString()) == null)
                {
                    DataRow drNew = dtShow.NewRow();
                    foreach (DataColumn dc in dtShow.Columns)
                    {
                        drNew[dc.ColumnName] = drBar[dc.ColumnName].ToString().Trim();
                    }
                    dtShow.Rows.Add(drNew);
                }
            }
            dtShow.AcceptChanges();
            gridMain.DataSource = dtShow;

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            if (dtShow.Rows.Count == 0)
            {
                MessageBox.Show("该订单还没有生成玻璃明细，不能设置工艺流程！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataRow FindShowRow(string strChildID, string strLayer)
        {
            foreach (DataRow dr in dtShow.Rows)
            {
                if (dr["OrderChildID"].ToString() == strChildID.Trim() && dr["ProChildLayer"].ToString() == strLayer.Trim())
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// 勾选的工艺按列表顺序连成流程
        /// </summary>
        private string GetCheckedTech()
        {
            List<string> listTech = new List<string>();
            foreach (object item in clbTech.CheckedItems)
            {
                listTech.Add(item.ToString());
            }
            return string.Join(strTechSplit, listTech.ToArray());
        }

        private void SetRows(List<DataRow> listRows)
        {
            string strTech = GetCheckedTech();
            if (strTech == "")
            {
                MessageBox.Show("请勾选工艺！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (DataRow dr in listRows)
            {
                dr["ProChildTechnology"] = strTech;
            }
        }

        private void btnSetSelected_Click(object sender, EventArgs e)
        {
            List<DataRow> listRows = new List<DataRow>();
            int[] intRows = gridView1.GetSelectedRows();
            if (intRows != null)
            {
                foreach (int intRow in intRows)
                {
                    if (intRow < 0) continue;
                    DataRow dr = FindShowRow(gridView1.GetRowCellValue(intRow, colOrderChildID).ToString(), gridView1.GetRowCellValue(intRow, colProChildLayer).ToString());
                    if (dr != null) listRows.Add(dr);
                }
            }
            if (listRows.Count == 0)
            {
                MessageBox.Show("请选择要设置的玻璃！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetRows(listRows);
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            List<DataRow> listRows = new List<DataRow>();
            foreach (DataRow dr in dtShow.Rows)
            {
                listRows.Add(dr);
            }
            SetRows(listRows);
        }

        /// <summary>
        /// 单击玻璃行时勾选它已有的工艺
        /// </summary>
        private void gridMain_Click(object sender, EventArgs e)
        {
            int[] intRows = gridView1.GetSelectedRows();
            if (intRows == null || intRows.Length == 0 || intRows[0] < 0) return;
            string strTech = gridView1.GetRowCellValue(intRows[0], colProChildTechnology).ToString();
            List<string> listTech = new List<string>(strTech.Split(new string[] { strTechSplit }, StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < clbTech.Items.Count; i++)
            {
                clbTech.SetItemChecked(i, listTech.Contains(clbTech.Items[i].ToString()));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtShow.Rows.Count == 0) return;
                foreach (DataRow dr in dtShow.Rows)
                {
                    if (dr["ProChildTechnology"].ToString().Trim() == "")
                    {
                        MessageBox.Show("还有玻璃没有设置工艺流程，请设置完整后再保存！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                foreach (DataRow drBar in dsBar.Tables[0].Rows)
                {
                    DataRow dr = FindShowRow(drBar["OrderChildID"].ToString(), drBar["ProChildLayer"].ToString());
                    if (dr != null && drBar["ProChildTechnology"].ToString() != dr["ProChildTechnology"].ToString())
                    {
                        drBar["ProChildTechnology"] = dr["ProChildTechnology"];
                    }
                }
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    sds.SaveDataSet(dsBar);
                    dsBar.AcceptChanges();
                    // States before 流程设置 (and 尺寸确认, which OrderState does not know) move on
                    // to 流程设置; a later state is kept.
                    if (ClsSys.OrderState(strOrderState) < ClsSys.OrderState("流程设置"))
                    {
                        DataSet dsOrder = sds.GetDataSet(string.Format("select * from TSS_OrderMain where OrderMainID='{0}'", strOrderMainId.Replace("'", "''")), "TSS_OrderMain");
                        if (dsOrder.Tables[0].Rows.Count > 0)
                        {
                            dsOrder.Tables[0].Rows[0]["OrderMainState"] = "流程设置";
                            sds.SaveDataSet(dsOrder);
                        }
                    }
                }
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
