/*
 * Loads every carrier into the tree and the carrier combo, then loads all vehicles once into dsCar
 * and copies the rows for the selected tree node into the typed table shown in the grid. A grid
 * double-click fills the edit area and stores that row's CarID in txtCarCode.Tag, and Update and
 * Delete need that Tag first. Add and Update only unlock the fields and set strFlag. SaveCar
 * checks the input, writes through SaveDataSet and reloads. Selecting another tree node clears the
 * edit area and cancels any pending mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 车辆管理: the vehicles (TF_Car) of each carrier (TF_Transport), listed under the carrier
    /// tree as in FrmCarFind, added, changed and deleted through the DS_TF_Car table and
    /// SaveDataSet.
    /// </summary>
    public partial class FrmCar : Form
    {
        public FrmCar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 全部车辆，树图筛选的来源
        /// </summary>
        private DataSet dsCar = new DataSet();
        /// <summary>
        /// Add：新增；Update：修改；其他值保存时不做任何操作
        /// </summary>
        private string strFlag = string.Empty;

        private void FrmCar_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataSet dsTransport = sds.GetDataSet("SELECT * FROM TF_Transport", "TF_Transport");
                // Carriers must be in dS_TF_Trans1 before the loop and the combo binding below,
                // because both read from that table.
                DataManager.ImpDataSet(dsTransport.Tables[0], dS_TF_Trans1.TF_Transport);
            }
            // Child nodes are keyed by TransID (node Name) with TransName as text, and ShowCars
            // and toolbtnAdd_Click read the key back from SelectedNode.Name.
            tvTransport.Nodes[0].Nodes.Clear();
            foreach (DataRow dr in dS_TF_Trans1.TF_Transport.Rows)
            {
                tvTransport.Nodes[0].Nodes.Add(dr["TransID"].ToString(), dr["TransName"].ToString());
            }
            tvTransport.Nodes[0].ExpandAll();
            cmbTrans.DataSource = dS_TF_Trans1.TF_Transport;
            cmbTrans.DisplayMember = "TransName";
            cmbTrans.ValueMember = "TransID";

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFooter = true;
            // Counts rows by CarCode for the footer, so 12 shown vehicles display "共12条信息".
            colCarCode.SummaryItem.DisplayFormat = "共{0}条信息";
            colCarCode.SummaryItem.FieldName = "CarCode";
            colCarCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            LoadCarData();
            ReadOnlyTrue();
        }

        /// <summary>
        /// 重新读取全部车辆，并按当前选中的运输单位显示
        /// </summary>
        private void LoadCarData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // dsCar holds every vehicle whatever node is selected, so SaveCar compares plates
                // across all carriers, not only the ones in the grid.
                dsCar = sds.GetDataSet("select * from TF_Car order by CarCode", "TF_Car");
            }
            ShowCars();
        }

        private void ShowCars()
        {
            TreeNode node = tvTransport.SelectedNode;
            // With no selection or the "NodeRoot" node the filter is empty and Select returns
            // every row. Otherwise it matches CarTransID, with quotes doubled so a key O'K becomes
            // 'O''K'.
            string strFilter = (node == null || node.Name == "NodeRoot") ? "" : "CarTransID='" + node.Name.Replace("'", "''") + "'";
            // Rows are copied in with ImportRow and then accepted, so only edits made afterwards
            // count as changes when SaveDataSet runs.
            dS_TF_Car1.TF_Car.Clear();
            foreach (DataRow dr in dsCar.Tables[0].Select(strFilter))
            {
                dS_TF_Car1.TF_Car.ImportRow(dr);
            }
            dS_TF_Car1.TF_Car.AcceptChanges();
        }

        private void tvTransport_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowCars();
            // Changing carrier drops any half-done edit: the fields, the Tag and strFlag are
            // reset, so Save does nothing until Add or Update is pressed again.
            ClearCar();
            ReadOnlyTrue();
            strFlag = string.Empty;
        }

        private void ClearCar()
        {
            txtCarCode.Text = "";
            txtCarNumberPlate.Text = "";
            txtCarMotorCode.Text = "";
            txtCarInsurance.Text = "";
            txtCarDriver.Text = "";
            txtCarDriverTel1.Text = "";
            txtCarDriverTel2.Text = "";
            txtCarRemark.Text = "";
            // A null Tag means no vehicle is selected, which makes Update and Delete refuse to
            // run.
            txtCarCode.Tag = null;
        }

        private void ReadOnlyTrue()
        {
            txtCarNumberPlate.ReadOnly = true;
            txtCarMotorCode.ReadOnly = true;
            txtCarInsurance.ReadOnly = true;
            txtCarDriver.ReadOnly = true;
            txtCarDriverTel1.ReadOnly = true;
            txtCarDriverTel2.ReadOnly = true;
            txtCarRemark.ReadOnly = true;
            cmbTrans.Enabled = false;
        }

        /// <summary>
        /// 编号由系统生成，始终只读
        /// </summary>
        private void ReadOnlyFalse()
        {
            txtCarNumberPlate.ReadOnly = false;
            txtCarMotorCode.ReadOnly = false;
            txtCarInsurance.ReadOnly = false;
            txtCarDriver.ReadOnly = false;
            txtCarDriverTel1.ReadOnly = false;
            txtCarDriverTel2.ReadOnly = false;
            txtCarRemark.ReadOnly = false;
            cmbTrans.Enabled = true;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            ClearCar();
            ReadOnlyFalse();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The new code is fetched before anything is saved, and in Add mode SaveCar uses
                // it as both CarID and CarCode.
                txtCarCode.Text = sds.GetID("CarCode", "TF_Car", "CL");
            }
            // Preselects the carrier of the selected tree node. At the root or with no selection,
            // the combo keeps its current value.
            if (tvTransport.SelectedNode != null && tvTransport.SelectedNode.Name != "NodeRoot")
            {
                cmbTrans.SelectedValue = tvTransport.SelectedNode.Name;
            }
            txtCarNumberPlate.Focus();
            strFlag = "Add";
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // Tag is set only by a grid double-click or a successful save, so it identifies the
            // vehicle being edited.
            if (txtCarCode.Tag == null)
            {
                MessageBox.Show("请双击选择要修改的车辆，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ReadOnlyFalse();
            txtCarNumberPlate.Focus();
            strFlag = "Update";
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveCar())
                {
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 保存新增或修改的车辆，成功时返回true
        /// </summary>
        private bool SaveCar()
        {
            // With any other flag, for example after a double-click or a tree change, Save returns
            // false silently and no success message appears.
            if (strFlag != "Add" && strFlag != "Update") return false;
            if (txtCarNumberPlate.Text.Trim() == "")
            {
                MessageBox.Show("车辆牌照不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCarNumberPlate.Focus();
                return false;
            }
            if (cmbTrans.SelectedValue == null)
            {
                MessageBox.Show("请选择运输单位！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Add takes the freshly generated code as the ID, while Update takes the ID stored in
            // Tag.
            string strCarID = strFlag == "Add" ? txtCarCode.Text.Trim() : txtCarCode.Tag.ToString();
            // The row being edited is excluded, so an unchanged plate passes on Update. For
            // example, editing CarID X with plate A fails only if some other row already has plate
            // A.
            DataRow[] drSame = dsCar.Tables[0].Select("CarNumberPlate='" + txtCarNumberPlate.Text.Trim().Replace("'", "''") + "' and CarID<>'" + strCarID.Replace("'", "''") + "'");
            if (drSame.Length > 0)
            {
                MessageBox.Show("该车辆牌照已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCarNumberPlate.Focus();
                return false;
            }
            SylaDex.Entity.DS_TF_Car.TF_CarRow row;
            if (strFlag == "Add")
            {
                row = dS_TF_Car1.TF_Car.NewTF_CarRow();
                row.CarID = strCarID;
                row.CarCode = txtCarCode.Text.Trim();
                row.CarAddUser = ClsSys.strLoginUserID;
                row.CarAddDate = DateTime.Now;
            }
            else
            {
                // The row is looked up in the grid's filtered table. If it is not there, Save
                // returns false without a message.
                row = dS_TF_Car1.TF_Car.FindByCarID(strCarID);
                if (row == null) return false;
            }
            row.CarNumberPlate = txtCarNumberPlate.Text.Trim();
            row.CarMotorCode = txtCarMotorCode.Text.Trim();
            row.CarInsurance = txtCarInsurance.Text.Trim();
            row.CarDriver = txtCarDriver.Text.Trim();
            row.CarDriverTel1 = txtCarDriverTel1.Text.Trim();
            row.CarDriverTel2 = txtCarDriverTel2.Text.Trim();
            row.CarTransID = cmbTrans.SelectedValue.ToString();
            row.CarRemark = txtCarRemark.Text.Trim();
            if (strFlag == "Add")
            {
                // The new row joins the table only after all its fields are set, so SaveDataSet
                // sees a complete row.
                dS_TF_Car1.TF_Car.AddTF_CarRow(row);
            }
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // If this throws, the remaining steps are skipped and toolbtnSave_Click shows the
                // message. The row keeps its pending change and strFlag stays as it was.
                sds.SaveDataSet(dS_TF_Car1);
            }
            // Tag keeps the saved ID so Update or Delete can follow at once. LoadCarData refreshes
            // dsCar so the next duplicate check includes this plate.
            dS_TF_Car1.TF_Car.AcceptChanges();
            txtCarCode.Tag = strCarID;
            strFlag = string.Empty;
            ReadOnlyTrue();
            LoadCarData();
            return true;
        }

        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            if (txtCarCode.Tag == null)
            {
                MessageBox.Show("请双击选择要删除的车辆！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only an explicit No cancels the delete.
            if (MessageBox.Show("您确定要删除选中的车辆信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            try
            {
                // The fields are cleared only after DeleteCar returns without an exception.
                DeleteCar(txtCarCode.Tag.ToString());
                ClearCar();
                ReadOnlyTrue();
                strFlag = string.Empty;
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 删除车辆：标记行删除后由SaveDataSet写回
        /// </summary>
        private void DeleteCar(string strCarID)
        {
            // If the ID is not in the shown table, nothing is deleted, yet the caller still clears
            // the fields.
            SylaDex.Entity.DS_TF_Car.TF_CarRow row = dS_TF_Car1.TF_Car.FindByCarID(strCarID);
            if (row == null) return;
            // Delete marks the row as Deleted rather than removing it, so SaveDataSet sees the
            // deletion. AcceptChanges afterwards removes the row from the table.
            row.Delete();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                sds.SaveDataSet(dS_TF_Car1);
            }
            dS_TF_Car1.TF_Car.AcceptChanges();
            LoadCarData();
        }

        /// <summary>
        /// 双击列表把车辆信息放到编辑区
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            // No data row may have focus, so the handler stops here.
            if (dr == null) return;
            // Loading a row cancels any Add or Update in progress and locks the fields.
            ReadOnlyTrue();
            strFlag = string.Empty;
            txtCarCode.Tag = dr["CarID"].ToString();
            txtCarCode.Text = dr["CarCode"].ToString();
            txtCarNumberPlate.Text = dr["CarNumberPlate"].ToString();
            txtCarMotorCode.Text = dr["CarMotorCode"].ToString();
            txtCarInsurance.Text = dr["CarInsurance"].ToString();
            txtCarDriver.Text = dr["CarDriver"].ToString();
            txtCarDriverTel1.Text = dr["CarDriverTel1"].ToString();
            txtCarDriverTel2.Text = dr["CarDriverTel2"].ToString();
            txtCarRemark.Text = dr["CarRemark"].ToString();
            // Selects the combo item whose TransID (its ValueMember) equals the row's CarTransID.
            cmbTrans.SelectedValue = dr["CarTransID"].ToString();
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            // Unsaved edits are dropped without a prompt.
            this.Close();
        }
    }
}
