/*
 * Runs a receipt-confirmation screen for a single delivery note. On load it runs three queries
 * through SysDataService: the note header, the note's delivery lines, and the order lines of all
 * order codes listed on the note. It then writes each delivery line's sent, received and damaged
 * counts onto the matching order line in the grid's data set. The user edits received counts in
 * the grid, and the cell-changed handler keeps damaged equal to sent minus received. Save checks
 * each row, copies received counts and damage flags into dsSendGoodsChild, and writes only that
 * set back; closing is refused while the grid's set holds unaccepted changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.SysDataService;
using Zendatro.Tools;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Receipt screen for one delivery note: shows the header read-only and lets the user enter
    /// received counts and damage flags per order line.
    /// </summary>
    public class FrmSendGoodsReceive : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load builds all three queries from it.
        /// </summary>
        public string strSendGoodsMainId = string.Empty;
        /// <summary>
        /// Holds the delivery lines exactly as the service returned them. Load fills it and reads
        /// it to overlay counts, and Save edits its rows in place and passes it to SaveDataSet, so
        /// both methods share this one instance.
        /// </summary>
        DataSet dsSendGoodsChild = new DataSet();
        /// <summary>
        /// Holds the raw header query result. It is only read inside Load, to fill the typed header
        /// table.
        /// </summary>
        DataSet dsSendGoodsMain = new DataSet();
        public string strIsSendPo = "False";
        public FrmSendGoodsReceive()
        {
            // Creates the typed data sets, the binding source and the grid columns that Load and
            // the grid handlers use, so it must run before any of them.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form in a fixed order. The header comes first, because the order codes shown
        /// in txtOrderCode are then read back to build the order-line query. The delivery lines
        /// come before the order lines, and the overlay loop needs both.
        /// </summary>
        private void FrmSendGoodsReceive_Load(object sender, EventArgs e)
        {
            // Makes the delivery header read-only so that only the grid's received column stays
            // editable.
            this.ReadOnlyTrue();
            // One service instance serves all three queries in this method.
            SysDataService.SysDataService SSD = new SysDataService.SysDataService();
            // Single quotes in the ID are doubled so it stays one SQL string literal; for example,
            // O'1 is embedded as 'O''1'.
            string strSql = string.Format("select * from TSS_OrderSendMain where OrderSendMainID='{0}'", strSendGoodsMainId.Replace("'", "''"));
            dsSendGoodsMain = SSD.GetDataSet(strSql, "TSS_OrderSendMain");
            // Clearing before import keeps a repeated load from stacking rows from an earlier
            // note.
            this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Clear();
            DataManager.ImpDataSet(dsSendGoodsMain.Tables[0], this.dS_TSS_OrderSendMain1.TSS_OrderSendMain);
            // Header fields are filled only when the delivery note exists. If it is missing, the
            // controls keep their designer defaults.
            DataRow[] dr = this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Select("OrderSendMainID='" + strSendGoodsMainId.Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                // Tag keeps the internal note ID, while Text shows the human-readable note code.
                txtSendGoodsCode.Tag = this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0]["OrderSendMainID"].ToString();
                txtSendGoodsCode.Text = this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0]["OrderSendCode"].ToString();
                dtpSendGoodsDate.Value = Convert.ToDateTime(this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0]["OrderSendDate"]);
                txtSendGoodsUser.Text = this.dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0]["OrderSendUser"].ToString();
                cmbSendGoodsTyep.Text = dr[0]["OrderSendType"].ToString();
                // Shows each joined order code on its own line. Line 64 depends on this "\r\n"
                // layout to rebuild the IN list.
                txtOrderCode.Text = dr[0]["OrderSendOrderCode"].ToString().Replace("','", "\r\n");
                txtBussinessUser.Text = dr[0]["OrderSendBussinessUser"].ToString();
                txtCarCode.Text = dr[0]["OrderSendCarCode"].ToString();
                txtDriver.Text = dr[0]["OrderSendDriverName"].ToString();
                txtContrName.Text = dr[0]["OrderSendContractName"].ToString();
                // DBNull.ToString returns an empty string, so a missing customer ID leaves an
                // empty Tag rather than throwing.
                if (dr[0]["OrderSendCustomerID"] != null)
                {
                    txtCustomerName.Tag = dr[0]["OrderSendCustomerID"].ToString();
                }
                txtCustomerName.Text = dr[0]["OrderSendCustomerName"].ToString();
                txtSendAddress.Text = dr[0]["OrderSendAddress"].ToString();
                txtFuLiao.Text = dr[0]["OrderSendContractID"].ToString();
                txtReceivePeople.Text = dr[0]["OrderSendReceivePeople"].ToString();
                txtReceiveTel.Text = dr[0]["OrderSendReceiveTel"].ToString();
                txtOrderSendtransportationexpenses.Text = dr[0]["OrderSendtransportationexpenses"].ToString();//运费
                txtOtherMoney.Text = dr[0]["OrderSendOtherMoney"].ToString();//其他费用
                txtAllMoney.Text = dr[0]["OrderSendAllMoney"].ToString();//总计费用
                txtRemark.Text = dr[0]["OrderSengRemark"].ToString();
            }
            // Delivery lines are loaded into both dsSendGoodsChild and the typed set. Save writes
            // dsSendGoodsChild, so that field must remain the one holding the lines.
            string strSql1 = string.Format("select * from TSS_OrderSendChild where OrderSendMainID='{0}'", strSendGoodsMainId.Replace("'", "''"));
            dsSendGoodsChild = SSD.GetDataSet(strSql1, "TSS_OrderSendChild");
            this.dS_TSS_OrderSendChild1.TSS_OrderSendChild.Clear();
            DataManager.ImpDataSet(dsSendGoodsChild.Tables[0], this.dS_TSS_OrderSendChild1.TSS_OrderSendChild);
            // The order codes are stored as one string joined by "','", and line 41 shows them one
            // per line. This turns them back into a quoted SQL IN list, so A1 and A2 on two lines
            // become 'A1','A2'. Quotes are doubled before joining so the separators stay intact.
            string strSql2 = txtOrderCode.Text.Trim().Replace("'", "''").Replace("\r\n", "','");
            // Wrapping the joined text in outer quotes completes the list: a single code A1
            // becomes 'A1'. If the note lists no order codes, the list is '' and the query matches
            // only orders whose code is empty.
            strSql2 = "'" + strSql2 + "'";
            // Order lines are joined to their order header, and OrderMainCode is aliased as
            // OrderMainID. This makes the grid's 订单编号 column, which binds to OrderMainID, show the
            // order code instead of the internal key.
            string strSql3 = string.Format(@"SELECT TSS_OrderChild.OrderChildID, TSS_OrderChild.OrderChildCode, 
                                                              TSS_OrderMain.OrderMainCode AS OrderMainID, 
                                                              TSS_OrderChild.OrderChildBuildLayer, TSS_OrderChild.ProMainCode, 
                                                              TSS_OrderChild.ProMainName, TSS_OrderChild.OrderChildWide, 
                                                              TSS_OrderChild.OrderChildHight, TSS_OrderChild.OrderChildNumber, 
                                                              TSS_OrderChild.SendGoodsNumber, TSS_OrderChild.OrderOKNumber, 
                                                              TSS_OrderChild.OrderPoNumber, TSS_OrderChild.OrderBuNumber, 
                                                              TSS_OrderChild.OrderChildPrice, TSS_OrderChild.OrderChildR, 
                                                              TSS_OrderChild.OrderChildPictureID, TSS_OrderChild.OrderChildShape, 
                                                              TSS_OrderChild.OrderChildIrregular, TSS_OrderChild.OrderChildRealArea, 
                                                              TSS_OrderChild.OrderChildRealAllArea, TSS_OrderChild.OrderChildMoneyArea, 
                                                              TSS_OrderChild.OrderChildMoneyAllArea, TSS_OrderChild.OrderChildMoney, 
                                                              TSS_OrderChild.OrderChildGlueDeep, TSS_OrderChild.OrderChildPolishType, 
                                                              TSS_OrderChild.OrderChildPolishGrade, TSS_OrderChild.OrderChildPolishShape, 
                                                              TSS_OrderChild.OrderChildPolishLength, TSS_OrderChild.OrderChildGirth, 
                                                              TSS_OrderChild.OrderChildHoleType, TSS_OrderChild.OrderChildHoleNumber, 
                                                              TSS_OrderChild.OrderChildVacancyType, TSS_OrderChild.OrderChildVacancyNumber, 
                                                              TSS_OrderChild.OrderChildIsChecked, TSS_OrderChild.OrderChildRemark
                                                        FROM TSS_OrderChild LEFT OUTER JOIN
                                                              TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                            where TSS_OrderMain.OrderMainCode in ({0}) ", strSql2);
            // A LEFT OUTER JOIN is combined with a WHERE on TSS_OrderMain, so only order lines
            // whose header exists and matches a listed code are returned.
            DataSet ddsTss_OrderChild = SSD.GetDataSet(strSql3, "TSS_OrderChild");
            // Cleared before import for the same reason, since the grid is bound to this table
            // through bindingSource1.
            this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
            DataManager.ImpDataSet(ddsTss_OrderChild.Tables[0], this.dS_TSS_OrderChild1.TSS_OrderChild);
            // OrderOKNumber, OrderChildVacancyNumber and SendGoodsNumber are reused as this
            // screen's sent, received and damaged counts for each line on this delivery note.
            // Order lines with no matching delivery line keep the values the query returned.
            for (int i = 0; i < dsSendGoodsChild.Tables[0].Rows.Count; i++)
            {
                // Delivery lines point at order lines through OrderSendOrderChildID, so the lookup
                // runs in that direction. Only the first match is updated.
                DataRow[] drTss_OrderSendChild = this.dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" + dsSendGoodsChild.Tables[0].Rows[i]["OrderSendOrderChildID"].ToString() + "'");
                if (drTss_OrderSendChild.Length > 0)
                {
                    // The grid's 发货数量 column binds to OrderOKNumber, so the sent count appears
                    // there.
                    drTss_OrderSendChild[0]["OrderOKNumber"] = dsSendGoodsChild.Tables[0].Rows[i]["OrderSendNumber"];
                    // An empty or zero stored received count counts as not yet received, so
                    // received and damaged both show 0 rather than the whole sent count as
                    // damaged.
                    if (dsSendGoodsChild.Tables[0].Rows[i]["OrderReceiveNumber"].ToString() != "" && dsSendGoodsChild.Tables[0].Rows[i]["OrderReceiveNumber"].ToString() != "0")
                    {
                        drTss_OrderSendChild[0]["OrderChildVacancyNumber"] = dsSendGoodsChild.Tables[0].Rows[i]["OrderReceiveNumber"];
                        // Damaged = sent - received. For example, 10 sent and 8 received gives 2
                        // damaged.
                        drTss_OrderSendChild[0]["SendGoodsNumber"] = Convert.ToInt32(dsSendGoodsChild.Tables[0].Rows[i]["OrderSendNumber"]) - Convert.ToInt32(dsSendGoodsChild.Tables[0].Rows[i]["OrderReceiveNumber"]);
                    }
                    else
                    {
                        // Both cells are set explicitly, so Save's cast of the sent count and its
                        // received lookup always find values on matched lines.
                        drTss_OrderSendChild[0]["OrderChildVacancyNumber"] = 0;
                        drTss_OrderSendChild[0]["SendGoodsNumber"] = 0;
                    }
                }
            }
            // Accepts the overlay writes as the grid's baseline. Without this, GetChanges in
            // FormClosing would report the load itself as an edit, and the form could not be
            // closed without saving.
            this.dS_TSS_OrderChild1.AcceptChanges();
        }

        //单据基本信息只读
        private void ReadOnlyTrue()
        {
            this.txtSendGoodsCode.ReadOnly = true;
            // DateTimePicker and ComboBox have no ReadOnly property in WinForms, so these two
            // controls are disabled instead.
            this.dtpSendGoodsDate.Enabled = false;
            this.txtSendGoodsUser.ReadOnly = true;
            this.cmbSendGoodsTyep.Enabled = false;
            this.txtOrderCode.ReadOnly = true;
            this.txtBussinessUser.ReadOnly = true;
            this.txtCarCode.ReadOnly = true;
            this.txtDriver.ReadOnly = true;
            this.txtContrName.ReadOnly = true;
            this.txtOrderSendtransportationexpenses.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtOtherMoney.ReadOnly = true;
            this.txtSendAddress.ReadOnly = true;
            this.txtAllMoney.ReadOnly = true;
            this.txtRemark.ReadOnly = true;
            this.txtFuLiao.ReadOnly = true;
            this.txtReceivePeople.ReadOnly = true;
            this.txtReceiveTel.ReadOnly = true;
        }

        //退出
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // Close still raises FormClosing, so the return button is blocked by unsaved grid
            // edits in the same way as the window's close box.
            Close();
        }

        //保存
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited and the focused row into the bound table.
            // Without this, the last typed received count would be missed by the loop below.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            // The service is disposed when the save block ends, including when the check below
            // returns early.
            using (SysDataService.SysDataService SDS = new SysDataService.SysDataService())
            {
                // Reused for each row; only the current row's values matter.
                int intSendGoodsNumber = 0;
                // Both counters are reassigned on every pass before use, so nothing carries over
                // between rows.
                int intReceiveNumber = 0;
                for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                {
                    // The load step always fills both cells for matched lines; a received count
                    // the user cleared counts as 0.
                    intSendGoodsNumber = (int)this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"];
                    // A cleared cell holds DBNull, and "as int?" turns that into null, which the
                    // ?? turns into 0 for the comparison.
                    intReceiveNumber = this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"] as int? ?? 0;
                    // Checks each line before copying it. A failing row ends the save, but rows
                    // already copied stay changed in dsSendGoodsChild and are not written until
                    // the next successful save.
                    if (intSendGoodsNumber < intReceiveNumber)
                    {
                        MessageBox.Show("[接收数量]不能大于[发货数量]！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Delivery lines are matched to grid rows by OrderSendOrderChildID. A grid row
                    // with no delivery line is checked but not saved.
                    DataRow[] drTss_OrderSendChild = this.dsSendGoodsChild.Tables[0].Select("OrderSendOrderChildID='" + this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString() + "'");
                    if (drTss_OrderSendChild.Length > 0)
                    {
                        // The raw cell value is copied, not intReceiveNumber. A cleared cell
                        // therefore stores a null received count rather than 0, and Load later
                        // shows such a line as 0 received and 0 damaged.
                        drTss_OrderSendChild[0]["OrderReceiveNumber"] = this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"];

                        // The damage flag is only ever set to "True" here and never cleared by
                        // this screen.
                        if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildRemark"].ToString() == "True")
                        {
                            drTss_OrderSendChild[0]["OrderSendChildRemark1"] = "True";
                        }
                    }
                }
                // Only the delivery-line set is written back. The order-line grid data is display
                // only.
                SDS.SaveDataSet(dsSendGoodsChild);
                // Marks the saved delivery lines unchanged, so a later save sends only new edits.
                dsSendGoodsChild.AcceptChanges();
                // Accepting the grid's changes after the save clears the pending-change state that
                // FormClosing checks. If this is skipped, the form can never be closed after an
                // edit.
                this.dS_TSS_OrderChild1.AcceptChanges();
                // The success message is reached only after both sets have accepted their changes.
                MessageBox.Show("保存成功!", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //接收数量改变
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The column is matched by its caption text, so renaming the 接收数量 caption stops the
            // damaged count from updating.
            if (e.Column.Caption == "接收数量")
            {

                // The sent value comes from the focused row, which is the row holding the edited
                // received cell.
                int SendGoodsNumber = (int)this.gridView1.GetFocusedRowCellValue(this.colOrderOKNumber);
                // A cleared received cell reads as 0 here, so clearing it sets the damaged count
                // to the full sent count.
                int intReceiveNumber = this.gridView1.GetFocusedRowCellValue(this.colOrderChildVacancyNumber) as int? ?? 0;
                // On an invalid entry only a message is shown. The over-large received value stays
                // in the cell and the damaged count keeps its previous value. Save then refuses
                // it.
                if (SendGoodsNumber < intReceiveNumber)
                {
                    MessageBox.Show("[接收数量]不能大于[发货数量]！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Keeps damaged = sent - received as the user types, matching the formula used
                    // at load. For example, 12 sent and 12 received gives 0 damaged.
                    this.gridView1.SetFocusedRowCellValue(colSendGoodsNumber, SendGoodsNumber - intReceiveNumber);
                }
            }
        }


        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        //关闭收货窗口
        private void FrmSendGoodsReceive_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while the grid's data set has unsaved edits. Only a successful
            // save clears them, so the user must save before leaving.
            DataSet ds = this.dS_TSS_OrderChild1.GetChanges();
            // Only the grid's set is checked, because the header controls are read-only and the
            // delivery-line set is changed only inside Save.
            if (ds != null)
            {
                MessageBox.Show("您已修改了收货信息,请保存再退出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling keeps the form open with its edits intact, so the user can still
                // save.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds components created with it, such as bindingSource1, so they are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel, the toolbar and the grid, and wires the Load, FormClosing,
        /// CellValueChanged and button events. The grid binds through bindingSource1 to the
        /// TSS_OrderChild table of dS_TSS_OrderChild1, which Load fills. Among the visible columns,
        /// only 接收数量 and 报破损 lack AllowEdit = false. The 接收数量 caption set here is the exact text
        /// CellValueChanged compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFuLiao = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtReceiveTel = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtReceivePeople = new System.Windows.Forms.TextBox();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSendGoodsUser = new System.Windows.Forms.TextBox();
            this.txtSendGoodsCode = new System.Windows.Forms.TextBox();
            this.txtContrName = new System.Windows.Forms.TextBox();
            this.txtBussinessUser = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.dtpSendGoodsDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOtherMoney = new System.Windows.Forms.TextBox();
            this.txtAllMoney = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.cmbSendGoodsTyep = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOrderSendtransportationexpenses = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSendAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCarCode = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOKNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPictureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIrregular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGlueDeep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dS_TSS_OrderSendMain1 = new SylaDex.Entity.DS_TSS_OrderSendMain();
            this.dS_TSS_OrderSendChild1 = new SylaDex.Entity.DS_TSS_OrderSendChild();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1127, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(49, 22);
            this.tsbtnSave.Text = "保存";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(49, 22);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.label22);
            this.groupControl1.Controls.Add(this.txtFuLiao);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.txtReceiveTel);
            this.groupControl1.Controls.Add(this.label20);
            this.groupControl1.Controls.Add(this.txtReceivePeople);
            this.groupControl1.Controls.Add(this.txtOrderCode);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.txtSendGoodsUser);
            this.groupControl1.Controls.Add(this.txtSendGoodsCode);
            this.groupControl1.Controls.Add(this.txtContrName);
            this.groupControl1.Controls.Add(this.txtBussinessUser);
            this.groupControl1.Controls.Add(this.txtCustomerName);
            this.groupControl1.Controls.Add(this.dtpSendGoodsDate);
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.txtOtherMoney);
            this.groupControl1.Controls.Add(this.txtAllMoney);
            this.groupControl1.Controls.Add(this.label15);
            this.groupControl1.Controls.Add(this.label12);
            this.groupControl1.Controls.Add(this.txtDriver);
            this.groupControl1.Controls.Add(this.cmbSendGoodsTyep);
            this.groupControl1.Controls.Add(this.label14);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.txtOrderSendtransportationexpenses);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.txtSendAddress);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.txtCarCode);
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 25);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1127, 165);
            this.groupControl1.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(287, 112);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 65;
            this.label22.Text = "辅料：";
            // 
            // txtFuLiao
            // 
            this.txtFuLiao.Location = new System.Drawing.Point(328, 109);
            this.txtFuLiao.Name = "txtFuLiao";
            this.txtFuLiao.Size = new System.Drawing.Size(538, 21);
            this.txtFuLiao.TabIndex = 64;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(263, 88);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 60;
            this.label21.Text = "联系方式：";
            // 
            // txtReceiveTel
            // 
            this.txtReceiveTel.Location = new System.Drawing.Point(328, 85);
            this.txtReceiveTel.Name = "txtReceiveTel";
            this.txtReceiveTel.Size = new System.Drawing.Size(121, 21);
            this.txtReceiveTel.TabIndex = 61;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(275, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 58;
            this.label20.Text = "收货人：";
            // 
            // txtReceivePeople
            // 
            this.txtReceivePeople.Location = new System.Drawing.Point(328, 61);
            this.txtReceivePeople.Name = "txtReceivePeople";
            this.txtReceivePeople.Size = new System.Drawing.Size(121, 21);
            this.txtReceivePeople.TabIndex = 59;
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(93, 37);
            this.txtOrderCode.Multiline = true;
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(135, 65);
            this.txtOrderCode.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "发货单编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "项目名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(263, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "发货日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(892, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "司机：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(469, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "发货人：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(459, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "客户名称：";
            // 
            // txtSendGoodsUser
            // 
            this.txtSendGoodsUser.Location = new System.Drawing.Point(524, 13);
            this.txtSendGoodsUser.Name = "txtSendGoodsUser";
            this.txtSendGoodsUser.Size = new System.Drawing.Size(121, 21);
            this.txtSendGoodsUser.TabIndex = 51;
            // 
            // txtSendGoodsCode
            // 
            this.txtSendGoodsCode.Location = new System.Drawing.Point(93, 14);
            this.txtSendGoodsCode.Name = "txtSendGoodsCode";
            this.txtSendGoodsCode.Size = new System.Drawing.Size(135, 21);
            this.txtSendGoodsCode.TabIndex = 10;
            // 
            // txtContrName
            // 
            this.txtContrName.Location = new System.Drawing.Point(524, 36);
            this.txtContrName.Name = "txtContrName";
            this.txtContrName.Size = new System.Drawing.Size(340, 21);
            this.txtContrName.TabIndex = 7;
            // 
            // txtBussinessUser
            // 
            this.txtBussinessUser.Location = new System.Drawing.Point(328, 37);
            this.txtBussinessUser.Name = "txtBussinessUser";
            this.txtBussinessUser.Size = new System.Drawing.Size(121, 21);
            this.txtBussinessUser.TabIndex = 49;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(525, 61);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(339, 21);
            this.txtCustomerName.TabIndex = 9;
            // 
            // dtpSendGoodsDate
            // 
            this.dtpSendGoodsDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSendGoodsDate.Location = new System.Drawing.Point(328, 14);
            this.dtpSendGoodsDate.Name = "dtpSendGoodsDate";
            this.dtpSendGoodsDate.Size = new System.Drawing.Size(121, 21);
            this.dtpSendGoodsDate.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "订单编号：";
            // 
            // txtOtherMoney
            // 
            this.txtOtherMoney.Location = new System.Drawing.Point(933, 85);
            this.txtOtherMoney.Name = "txtOtherMoney";
            this.txtOtherMoney.Size = new System.Drawing.Size(121, 21);
            this.txtOtherMoney.TabIndex = 10;
            this.txtOtherMoney.Text = "0";
            this.txtOtherMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAllMoney
            // 
            this.txtAllMoney.Location = new System.Drawing.Point(933, 109);
            this.txtAllMoney.Name = "txtAllMoney";
            this.txtAllMoney.Size = new System.Drawing.Size(121, 21);
            this.txtAllMoney.TabIndex = 12;
            this.txtAllMoney.Text = "0";
            this.txtAllMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(868, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 44;
            this.label15.Text = "总计费用：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(678, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "发货方式：";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(933, 37);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(121, 21);
            this.txtDriver.TabIndex = 6;
            // 
            // cmbSendGoodsTyep
            // 
            this.cmbSendGoodsTyep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendGoodsTyep.FormattingEnabled = true;
            this.cmbSendGoodsTyep.Location = new System.Drawing.Point(743, 14);
            this.cmbSendGoodsTyep.Name = "cmbSendGoodsTyep";
            this.cmbSendGoodsTyep.Size = new System.Drawing.Size(121, 20);
            this.cmbSendGoodsTyep.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(868, 89);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "其他费用：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(263, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "业 务 员：";
            // 
            // txtOrderSendtransportationexpenses
            // 
            this.txtOrderSendtransportationexpenses.Location = new System.Drawing.Point(933, 61);
            this.txtOrderSendtransportationexpenses.Name = "txtOrderSendtransportationexpenses";
            this.txtOrderSendtransportationexpenses.Size = new System.Drawing.Size(121, 21);
            this.txtOrderSendtransportationexpenses.TabIndex = 8;
            this.txtOrderSendtransportationexpenses.Text = "0";
            this.txtOrderSendtransportationexpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(458, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "发货地址：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(892, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "运费：";
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(524, 85);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(342, 21);
            this.txtSendAddress.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(287, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "备注：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.Location = new System.Drawing.Point(933, 13);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Size = new System.Drawing.Size(121, 21);
            this.txtCarCode.TabIndex = 5;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(328, 133);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(538, 21);
            this.txtRemark.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(890, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "车号：";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 190);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridMain.Size = new System.Drawing.Size(1127, 439);
            this.gridMain.TabIndex = 66;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TSS_OrderChild";
            this.bindingSource1.DataSource = this.dS_TSS_OrderChild1;
            // 
            // dS_TSS_OrderChild1
            // 
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 32;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderChildID,
            this.colOrderChildCode,
            this.colOrderMainID,
            this.colOrderChildBuildLayer,
            this.colProMainCode,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colOrderOKNumber,
            this.colOrderChildVacancyNumber,
            this.colSendGoodsNumber,
            this.colOrderChildR,
            this.colOrderChildPictureID,
            this.colOrderChildShape,
            this.colOrderChildIrregular,
            this.colOrderChildRealArea,
            this.colOrderChildRealAllArea,
            this.colOrderChildMoneyArea,
            this.colOrderChildMoneyAllArea,
            this.colOrderChildMoney,
            this.colOrderChildGlueDeep,
            this.colOrderChildPolishType,
            this.colOrderChildPolishGrade,
            this.colOrderChildPolishShape,
            this.colOrderChildPolishLength,
            this.colOrderChildGirth,
            this.colOrderChildHoleType,
            this.colOrderChildHoleNumber,
            this.colOrderChildVacancyType,
            this.colOrderChildRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 22;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colOrderChildID
            // 
            this.colOrderChildID.Caption = "OrderChildID";
            this.colOrderChildID.FieldName = "OrderChildID";
            this.colOrderChildID.Name = "colOrderChildID";
            // 
            // colOrderChildCode
            // 
            this.colOrderChildCode.Caption = "OrderChildCode";
            this.colOrderChildCode.FieldName = "OrderChildCode";
            this.colOrderChildCode.Name = "colOrderChildCode";
            // 
            // colOrderMainID
            // 
            this.colOrderMainID.Caption = "订单编号";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            this.colOrderMainID.OptionsColumn.AllowEdit = false;
            this.colOrderMainID.Visible = true;
            this.colOrderMainID.VisibleIndex = 0;
            this.colOrderMainID.Width = 122;
            // 
            // colOrderChildBuildLayer
            // 
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.OptionsColumn.AllowEdit = false;
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 1;
            this.colOrderChildBuildLayer.Width = 94;
            // 
            // colProMainCode
            // 
            this.colProMainCode.Caption = "ProMainCode";
            this.colProMainCode.FieldName = "ProMainCode";
            this.colProMainCode.Name = "colProMainCode";
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.OptionsColumn.AllowEdit = false;
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 3;
            this.colProMainName.Width = 167;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.OptionsColumn.AllowEdit = false;
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 4;
            this.colOrderChildWide.Width = 62;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.OptionsColumn.AllowEdit = false;
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 5;
            this.colOrderChildHight.Width = 57;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colOrderChildNumber.AppearanceCell.Options.UseBackColor = true;
            this.colOrderChildNumber.AppearanceHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colOrderChildNumber.AppearanceHeader.Options.UseBackColor = true;
            this.colOrderChildNumber.Caption = "订单数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.OptionsColumn.AllowEdit = false;
            this.colOrderChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 6;
            this.colOrderChildNumber.Width = 77;
            // 
            // colOrderOKNumber
            // 
            this.colOrderOKNumber.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colOrderOKNumber.AppearanceCell.Options.UseBackColor = true;
            this.colOrderOKNumber.AppearanceHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colOrderOKNumber.AppearanceHeader.Options.UseBackColor = true;
            this.colOrderOKNumber.Caption = "发货数量";
            this.colOrderOKNumber.FieldName = "OrderOKNumber";
            this.colOrderOKNumber.Name = "colOrderOKNumber";
            this.colOrderOKNumber.OptionsColumn.AllowEdit = false;
            this.colOrderOKNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderOKNumber.Visible = true;
            this.colOrderOKNumber.VisibleIndex = 7;
            this.colOrderOKNumber.Width = 70;
            // 
            // colOrderChildVacancyNumber
            // 
            this.colOrderChildVacancyNumber.AppearanceCell.BackColor = System.Drawing.Color.Linen;
            this.colOrderChildVacancyNumber.AppearanceCell.Options.UseBackColor = true;
            this.colOrderChildVacancyNumber.Caption = "接收数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildVacancyNumber.Visible = true;
            this.colOrderChildVacancyNumber.VisibleIndex = 8;
            // 
            // colSendGoodsNumber
            // 
            this.colSendGoodsNumber.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.colSendGoodsNumber.AppearanceCell.Options.UseBackColor = true;
            this.colSendGoodsNumber.AppearanceHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colSendGoodsNumber.AppearanceHeader.Options.UseBackColor = true;
            this.colSendGoodsNumber.Caption = "破损数量";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            this.colSendGoodsNumber.OptionsColumn.AllowEdit = false;
            this.colSendGoodsNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSendGoodsNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSendGoodsNumber.Visible = true;
            this.colSendGoodsNumber.VisibleIndex = 9;
            this.colSendGoodsNumber.Width = 66;
            // 
            // colOrderChildR
            // 
            this.colOrderChildR.Caption = "OrderChildR";
            this.colOrderChildR.FieldName = "OrderChildR";
            this.colOrderChildR.Name = "colOrderChildR";
            this.colOrderChildR.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildPictureID
            // 
            this.colOrderChildPictureID.Caption = "OrderChildPictureID";
            this.colOrderChildPictureID.FieldName = "OrderChildPictureID";
            this.colOrderChildPictureID.Name = "colOrderChildPictureID";
            this.colOrderChildPictureID.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildShape
            // 
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.OptionsColumn.AllowEdit = false;
            this.colOrderChildShape.Visible = true;
            this.colOrderChildShape.VisibleIndex = 2;
            // 
            // colOrderChildIrregular
            // 
            this.colOrderChildIrregular.Caption = "OrderChildIrregular";
            this.colOrderChildIrregular.FieldName = "OrderChildIrregular";
            this.colOrderChildIrregular.Name = "colOrderChildIrregular";
            // 
            // colOrderChildRealArea
            // 
            this.colOrderChildRealArea.Caption = "实际单片面积";
            this.colOrderChildRealArea.FieldName = "OrderChildRealArea";
            this.colOrderChildRealArea.Name = "colOrderChildRealArea";
            this.colOrderChildRealArea.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildRealAllArea
            // 
            this.colOrderChildRealAllArea.Caption = "实际面积";
            this.colOrderChildRealAllArea.FieldName = "OrderChildRealAllArea";
            this.colOrderChildRealAllArea.Name = "colOrderChildRealAllArea";
            this.colOrderChildRealAllArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildRealAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colOrderChildMoneyArea
            // 
            this.colOrderChildMoneyArea.Caption = "结算单片面积";
            this.colOrderChildMoneyArea.FieldName = "OrderChildMoneyArea";
            this.colOrderChildMoneyArea.Name = "colOrderChildMoneyArea";
            this.colOrderChildMoneyArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoneyArea.Visible = true;
            this.colOrderChildMoneyArea.VisibleIndex = 10;
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "结算面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 11;
            this.colOrderChildMoneyAllArea.Width = 90;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colOrderChildGlueDeep
            // 
            this.colOrderChildGlueDeep.Caption = "OrderChildGlueDeep";
            this.colOrderChildGlueDeep.FieldName = "OrderChildGlueDeep";
            this.colOrderChildGlueDeep.Name = "colOrderChildGlueDeep";
            this.colOrderChildGlueDeep.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildPolishType
            // 
            this.colOrderChildPolishType.Caption = "OrderChildPolishType";
            this.colOrderChildPolishType.FieldName = "OrderChildPolishType";
            this.colOrderChildPolishType.Name = "colOrderChildPolishType";
            this.colOrderChildPolishType.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildPolishGrade
            // 
            this.colOrderChildPolishGrade.Caption = "OrderChildPolishGrade";
            this.colOrderChildPolishGrade.FieldName = "OrderChildPolishGrade";
            this.colOrderChildPolishGrade.Name = "colOrderChildPolishGrade";
            this.colOrderChildPolishGrade.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildPolishShape
            // 
            this.colOrderChildPolishShape.Caption = "OrderChildPolishShape";
            this.colOrderChildPolishShape.FieldName = "OrderChildPolishShape";
            this.colOrderChildPolishShape.Name = "colOrderChildPolishShape";
            this.colOrderChildPolishShape.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildPolishLength
            // 
            this.colOrderChildPolishLength.Caption = "OrderChildPolishLength";
            this.colOrderChildPolishLength.FieldName = "OrderChildPolishLength";
            this.colOrderChildPolishLength.Name = "colOrderChildPolishLength";
            this.colOrderChildPolishLength.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildGirth
            // 
            this.colOrderChildGirth.Caption = "周长(延长米)";
            this.colOrderChildGirth.FieldName = "OrderChildGirth";
            this.colOrderChildGirth.Name = "colOrderChildGirth";
            this.colOrderChildGirth.OptionsColumn.AllowEdit = false;
            this.colOrderChildGirth.Width = 88;
            // 
            // colOrderChildHoleType
            // 
            this.colOrderChildHoleType.Caption = "OrderChildHoleType";
            this.colOrderChildHoleType.FieldName = "OrderChildHoleType";
            this.colOrderChildHoleType.Name = "colOrderChildHoleType";
            this.colOrderChildHoleType.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildHoleNumber
            // 
            this.colOrderChildHoleNumber.Caption = "OrderChildHoleNumber";
            this.colOrderChildHoleNumber.FieldName = "OrderChildHoleNumber";
            this.colOrderChildHoleNumber.Name = "colOrderChildHoleNumber";
            this.colOrderChildHoleNumber.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildVacancyType
            // 
            this.colOrderChildVacancyType.Caption = "OrderChildVacancyType";
            this.colOrderChildVacancyType.FieldName = "OrderChildVacancyType";
            this.colOrderChildVacancyType.Name = "colOrderChildVacancyType";
            this.colOrderChildVacancyType.OptionsColumn.AllowEdit = false;
            // 
            // colOrderChildRemark
            // 
            this.colOrderChildRemark.Caption = "报破损";
            this.colOrderChildRemark.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colOrderChildRemark.FieldName = "OrderChildRemark";
            this.colOrderChildRemark.Name = "colOrderChildRemark";
            this.colOrderChildRemark.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colOrderChildRemark.Visible = true;
            this.colOrderChildRemark.VisibleIndex = 12;
            this.colOrderChildRemark.Width = 76;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // dS_TSS_OrderSendMain1
            // 
            this.dS_TSS_OrderSendMain1.DataSetName = "DS_TSS_OrderSendMain";
            this.dS_TSS_OrderSendMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TSS_OrderSendChild1
            // 
            this.dS_TSS_OrderSendChild1.DataSetName = "DS_TSS_OrderSendChild";
            this.dS_TSS_OrderSendChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmSendGoodsReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 629);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmSendGoodsReceive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "玻璃接收确认";
            this.Load += new System.EventHandler(this.FrmSendGoodsReceive_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSendGoodsReceive_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Save button; its click handler validates the grid and writes the delivery lines.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Return button; it closes the form, subject to the unsaved-changes check.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtFuLiao;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtReceiveTel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtReceivePeople;
        /// <summary>
        /// Multiline, so each order code can sit on its own line; Load later rebuilds the SQL IN
        /// list from this text.
        /// </summary>
        private System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSendGoodsUser;
        /// <summary>
        /// Tag carries the note ID while Text shows the note code.
        /// </summary>
        private System.Windows.Forms.TextBox txtSendGoodsCode;
        private System.Windows.Forms.TextBox txtContrName;
        private System.Windows.Forms.TextBox txtBussinessUser;
        /// <summary>
        /// Tag carries the customer ID loaded with the header.
        /// </summary>
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.DateTimePicker dtpSendGoodsDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOtherMoney;
        private System.Windows.Forms.TextBox txtAllMoney;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.ComboBox cmbSendGoodsTyep;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOrderSendtransportationexpenses;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSendAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCarCode;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Docked to fill the space under the header panel. It shows the order lines of the note's
        /// orders.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildBuildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWide;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildNumber;
        /// <summary>
        /// Bound to OrderOKNumber and captioned 发货数量. It is read-only and holds the sent count from
        /// the delivery line.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOKNumber;
        /// <summary>
        /// Bound to OrderChildVacancyNumber and captioned 接收数量. It is the editable received count
        /// that Save copies to OrderReceiveNumber.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyNumber;
        /// <summary>
        /// Bound to SendGoodsNumber and captioned 破损数量. It is read-only and kept equal to sent
        /// minus received by Load and by the cell-changed handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildR;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPictureID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildShape;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildIrregular;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGlueDeep;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishShape;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishLength;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGirth;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyType;
        /// <summary>
        /// Captioned 报破损 and shown with a button editor whose text box is disabled. Save copies a
        /// value of "True" here into the delivery line's OrderSendChildRemark1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRemark;
        /// <summary>
        /// Typed header table. Load fills it, and the header controls read from it.
        /// </summary>
        private SylaDex.Entity.DS_TSS_OrderSendMain dS_TSS_OrderSendMain1;
        /// <summary>
        /// Typed delivery-line table. Load fills it alongside dsSendGoodsChild, but Save writes
        /// through dsSendGoodsChild, not through this set.
        /// </summary>
        private SylaDex.Entity.DS_TSS_OrderSendChild dS_TSS_OrderSendChild1;
        /// <summary>
        /// Grid-bound order-line set. Load overlays the counts on it, and FormClosing checks it for
        /// pending changes.
        /// </summary>
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        /// <summary>
        /// Connects the grid to the TSS_OrderChild table, so clearing and refilling that table in
        /// Load refreshes the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
    }
}
