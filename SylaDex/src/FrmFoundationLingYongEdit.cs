/*
 * Edits one stock-issue slip, made of a main row and its detail lines, for sheets drawn from a
 * warehouse, in the "Add" or "Update" mode the caller puts in strFlag. Load fills the process and
 * warehouse lists, caches the TF_Foundation rows, and then either seeds blank detail rows under a
 * new code or loads the stored main and child rows for strFounInMainID. While editing, the grid
 * button fills a line with the chosen sheet and its stock on hand, and leaving the quantity column
 * recomputes the line's area and amount. Save checks the header, drops lines with no sheet name
 * and gives new lines sequence ids. It takes their area off the stock rows through TakeFromStore,
 * then writes the stock, main and child datasets in that order. Ids of stored lines removed in the
 * grid build up in strChildID and are deleted on an update save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace SylaDex
{
    public partial class FrmFoundationLingYongEdit : Form
    {
        #region 变量

        /// <summary>
        /// Load and toolbtnSave_Click branch only on "Add" and "Update", so the caller must set
        /// this before showing the form; toolbtnUpdate_Click sets it to "Update".
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// In Update mode this is the key of the slip that Load reads; in Add mode save overwrites
        /// it with the displayed code or with a new id.
        /// </summary>
        public string strFounInMainID = string.Empty;
        /// <summary>
        /// Comma-separated list of quoted child ids that btnDeleteCount_Click adds to; save treats
        /// the starting value "'0'" as meaning there is nothing to delete.
        /// </summary>
        public string strChildID = "'0'";
        /// <summary>
        /// Loaded once in Load; gridView1_FocusedColumnChanged looks up a sheet's FounHigh,
        /// FounLong and FounWide here by FounID.
        /// </summary>
        DataSet dsFounAll = new DataSet();

        #endregion

        #region


        public FrmFoundationLingYongEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside the '...' literals of the SQL built
            // in this class, e.g. ab'c becomes ab''c; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void FrmFoundationLingYongEdit_Load(object sender, EventArgs e)
        {
            // The form opens locked; only Add mode unlocks it here, and Update mode waits for the
            // edit button.
            ReadOnlyTrue();

            using (SysDataService.SysDataService sysDataService = new SysDataService.SysDataService())
            {
                //加装工艺//
                DataSet dsTechnology = sysDataService.GetDataSet("select TechnologyID,TechnologyName from TF_Technology order by TechnologyID", "TF_Tech");
                // A blank entry with id "0" lets the combo show no process; the combo binds
                // through the table's DefaultView, so the sort set here decides the order shown.
                dsTechnology.Tables[0].Rows.Add(new object[] { "0", "" });
                dsTechnology.Tables[0].DefaultView.Sort = "TechnologyID asc";
                cmbTechnology.DataSource = dsTechnology.Tables[0];
                cmbTechnology.DisplayMember = "TechnologyName";
                cmbTechnology.ValueMember = "TechnologyID";


                //库房//
                DataSet dsFouStore = sysDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
                // Warehouses are the children of the dictionary entry with DictFlag '2' and
                // DictType '24', with the same blank "0" entry added for no choice.
                dsFouStore.Tables[0].Rows.Add(new object[] { "0", "" });
                dsFouStore.Tables[0].DefaultView.Sort = "DictID asc";
                cmbFouStore.DataSource = dsFouStore.Tables[0];
                cmbFouStore.DisplayMember = "DictName";
                cmbFouStore.ValueMember = "DictID";
                
                //原片//
                dsFounAll = sysDataService.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                // Add mode: a new slip opens editable with an empty header.
                if (strFlag == "Add")
                {
                    // Hidden because the form is already editable; a successful add save shows it
                    // again.
                    toolbtnUpdate.Visible = false;
                    Clear();
                    ReadOnlyFalse();
              
                    dtpAddDate.Focus();
                    // Takes the next code of the "LY" sequence from the service; save may still
                    // replace it if the code is already stored.
                    txtFounOutCode.Text = sysDataService.GetID("FounInMainID", "TFF_FoundationStoreMain", "LY");

                    // Fifty empty lines with temporary ids "0" to "49" let the user type straight
                    // into the grid; save removes any line left without a sheet name.
                    for (int i = 0; i < 50; i++)
                    {
                        DataRow dr = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
                        dr["FounInChildID"] = i.ToString();
                        dr["FounInChildCode"] = i.ToString();
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
                    }
                }
                else if (strFlag == "Update")
                {
                    // Update mode reads Rows[0] below without a count check, so an id with no
                    // stored main row throws here.
                    DataSet dsFounInMainID = sysDataService.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + EscapeSql(strFounInMainID) + "'", "TFF_FoundationStoreMain");
                    dS_TFF_FoundationStoreMain1.Clear();
                    // The imported rows are the ones save later selects, edits and writes back
                    // with SaveDataSet.
                    Zendatro.Tools.DataManager.ImpDataSet(dsFounInMainID.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
                    txtFounOutCode.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainCode"].ToString();
                    this.txtBusinessUser.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainHandPersion"].ToString();
                    dtpAddDate.Value = Convert.ToDateTime(dsFounInMainID.Tables[0].Rows[0]["FounInMainDate"].ToString());
                    this.txtCustomerName.Tag = dsFounInMainID.Tables[0].Rows[0]["FounInMainCustomerID"].ToString();
                    this.txtCustomerName.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainCustomerName"].ToString();
                    this.txtFounInRemark.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainRemark"].ToString();
                    this.txtOrderCode.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainOrderCode"].ToString();
                    // The warehouse is matched by its id value, while the process is set by its
                    // display text below, because save stores cmbTechnology.Text rather than an
                    // id.
                    cmbFouStore.SelectedValue = dsFounInMainID.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString();
                    cmbTechnology.Text = dsFounInMainID.Tables[0].Rows[0]["FounInMainTechnology"].ToString();
                    
                    // The stored flag is compared with "True", the string form of a boolean column
                    // value.
                    if (dsFounInMainID.Tables[0].Rows[0]["FounInMainBuPian"].ToString() == "True")
                    {
                        this.chkLY.Checked = true;
                    }
                    else
                    {
                        this.chkLY.Checked = false;
                    }

                    DataSet dsFoundID = sysDataService.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + EscapeSql(strFounInMainID) + "'", "TFF_FoundationStoreChild");
                    dS_TFF_FoundationStoreChild1.Clear();
                    // Stored lines carry their FounInMainID, so the update save treats them as
                    // existing and does not take their area from stock again.
                    Zendatro.Tools.DataManager.ImpDataSet(dsFoundID.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);

                }
                
                ///单位//
                RepositoryItemLookUpEdit repositoryItem3 = new RepositoryItemLookUpEdit();
                // Index 5 is colFounInChildUnit, by the order the columns were added to gridView1
                // in the designer; reordering them would attach this lookup to another column.
                gridView1.Columns[5].ColumnEdit = repositoryItem3;
                // The aliased column serves as both display and value, so the unit cell stores the
                // name text that gridView1_FocusedColumnChanged compares.
                DataSet dsUnit = sysDataService.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ", "TF_Unit");
                repositoryItem3.DataSource = dsUnit.Tables[0];
                repositoryItem3.DisplayMember = "单位";
                repositoryItem3.ValueMember = "单位";
                repositoryItem3.NullText = "";
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void Clear()
        {
            // Resets the header fields only; the grid rows are left as they are.
            txtFounOutCode.Text = "";
            txtBusinessUser.Text = "";
            txtOrderCode.Text = "";
            cmbTechnology.Text = "";
            cmbFouStore.Text = "";
            txtFounInRemark.Text = "";
            txtCustomerName.Text = "";
            chkLY.Checked = false;
 
        }

        /// <summary>
        /// 不可编辑
        /// </summary>
        private void ReadOnlyTrue()
        {
            // Locks the header inputs, the picker buttons and the grid; Load calls it first, and
            // save calls it after a success.
            txtFounOutCode.ReadOnly = true;
            txtBusinessUser.ReadOnly = true;
            txtOrderCode.ReadOnly = true;
            txtCustomerName.ReadOnly = true;
            cmbTechnology.Enabled = false;
            cmbFouStore.Enabled = false;
            txtFounInRemark.ReadOnly = true;
            chkLY.Enabled = false;

            
            btnAddCount.Enabled = false;
            btnDeleteCount.Enabled = false;
            btnSUser.Enabled = false;
            btnOrder.Enabled = false;
            btnCustomer.Enabled = false;
            dtpAddDate.Enabled = false;

            this.gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 可编辑
        /// </summary>
        private void ReadOnlyFalse()
        {
           
            // Unlocks everything ReadOnlyTrue locks except the slip code box, which stays
            // read-only so the generated code is kept.
            txtBusinessUser.ReadOnly = false;
            txtOrderCode.ReadOnly = false;
            txtCustomerName.ReadOnly = false;
            cmbTechnology.Enabled = true;
            cmbFouStore.Enabled = true;
            txtFounInRemark.ReadOnly = false;
            chkLY.Enabled = true;

            btnAddCount.Enabled = true;
            btnDeleteCount.Enabled = true;
            btnSUser.Enabled = true;
            btnOrder.Enabled = true;
            btnCustomer.Enabled = true;
            dtpAddDate.Enabled = true;

            this.gridView1.OptionsBehavior.Editable = true;
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // Makes the loaded slip editable and switches save to the update branch.
            ReadOnlyFalse();
            strFlag = "Update";
        }

        /// <summary>
        /// Takes an issued line's area off the stock row of its sheet in the chosen warehouse
        /// (FrmFoundationLingYong's delete gives it back); the rows are saved with the slip.
        /// </summary>
        private void TakeFromStore(SysDataService.SysDataService sds, DataRow drChild)
        {
            string strFounID = EscapeSql(drChild["FounInChildFounID"].ToString());
            if (dS_TFF_FounStore1.TFF_FounStore.Select("FounID='" + strFounID + "'").Length == 0)
                Zendatro.Tools.DataManager.ImpDataSet(sds.GetDataSet(string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", strFounID, EscapeSql(Convert.ToString(cmbFouStore.SelectedValue))), "TFF_FounStore").Tables[0], dS_TFF_FounStore1.TFF_FounStore);
            foreach (DataRow drStore in dS_TFF_FounStore1.TFF_FounStore.Select("FounID='" + strFounID + "'"))
                drStore["FounStoreRice"] = (drStore["FounStoreRice"].ToString() == "" ? 0 : Convert.ToDecimal(drStore["FounStoreRice"])) - (drChild["FounInChildRice"].ToString() == "" ? 0 : Convert.ToDecimal(drChild["FounInChildRice"]));
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: process, warehouse, handler, first detail line.
                // The first one that fails shows its message and returns before anything is saved.
                if (this.cmbTechnology.Text == "")
                {
                    MessageBox.Show("请选择领料工序！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbFouStore.Focus();
                    return;
                }

                if (this.cmbFouStore.Text == "")
                {
                    MessageBox.Show("请选择领料仓库！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBusinessUser.Focus();
                    return;
                }

                if (txtBusinessUser.Text == "")
                {
                    MessageBox.Show("请选择或填写领料人！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBusinessUser.Focus();
                    return;
                }

                // Only the first row is checked for a sheet name; if the child table is empty,
                // Rows[0] throws and the catch below shows the error.
                if (dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "")
                {
                    MessageBox.Show("请填写领用明细信息！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBusinessUser.Focus();
                    return;
                }

                SysDataService.SysDataService sysDateService = new SysDataService.SysDataService();
                // Clears stock rows cached by an earlier save so that TakeFromStore reloads
                // current stock for each sheet.
                dS_TFF_FounStore1.TFF_FounStore.Clear();
                string strGetID = string.Empty;
                int strChildCount;
                int i;
                string strGetGYID = string.Empty;
                DataRow dr;

                if (strFlag == "Add")
                {
                    // The displayed code becomes the main id unless the check below finds it
                    // already stored.
                    strFounInMainID = this.txtFounOutCode.Text.Trim();
                    string strsqlCode = string.Format("select * from TFF_FoundationStoreMain where FounInMainID='{0}'", EscapeSql(strFounInMainID));
                    DataSet dsID = sysDateService.ExeSelectSQL(strsqlCode);

                    // If the code shown is already stored, the main id is replaced by a new one of
                    // the same "LY" sequence, so the displayed code and the saved id can differ.
                    if (dsID != null && dsID.Tables[0].Rows.Count > 0)
                    {
                        strFounInMainID = sysDateService.GetID("FounInMainID", "TFF_FoundationStoreMain", "LY");
                    }

                    /////////////////////子表///////////////////
                    strGetID = sysDateService.GetID("FounInChildID", "TFF_FoundationStoreChild", "LC");

                    //获取子表行数，循环判断是否添加数据到数据库中
                    strChildCount = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // Walks from the last row to the first so that RemoveAt does not shift rows
                    // still to be visited; with 50 rows, i = 0 handles index 49.
                    for (i = 0; i < strChildCount; i++)
                    {
                        strGetGYID = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildFounName"].ToString();
                        
                        if (strGetGYID == "")
                        {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(strChildCount - 1 - i);
                        }
                        else
                        {
                            // Each kept line takes strGetID, and GetIDAddOne then advances it, so
                            // the last kept line in the grid gets the first id of the "LC"
                            // sequence.
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildID"] = strGetID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildCode"] = strGetID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInMainID"] = strFounInMainID;
                            strGetID = Class.ClsSys.GetIDAddOne(strGetID);

                            // FounInChildRemark holds the stock count written when the sheet was
                            // picked. Asking for more stops the save before any SaveDataSet call,
                            // though rows removed and ids given so far stay changed in memory.
                            if (Convert.ToInt32(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildNumber"])
                                 > Convert.ToInt32(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildRemark"]))
                            {
                               MessageBox.Show("您领用的原片:" 
                                   + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]["FounInChildFounName"].ToString()+ "在" 
                                   + this.cmbFouStore.Text + "中数量小于您领用的数量，请重新填写数量!"
                                    , Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                               return;

                            }
                            // Runs after the quantity check, so the area of a line that fails the
                            // check is not subtracted.
                            TakeFromStore(sysDateService, dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[strChildCount - 1 - i]);
                        }
                    }
                    
                    // FounInMainType "2" marks this slip as an issue; the stock count in
                    // repositoryItemButtonEdit1_ButtonClick subtracts lines of types 2, 4, 5 and
                    // 6.
                    dr = this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();
                    dr["FounInMainID"] = strFounInMainID;
                    dr["FounInMainCode"] = strFounInMainID;
                    dr["FounInMainType"] = "2";//出库//
                    dr["FounInMainHandPersion"] = this.txtBusinessUser.Text.Trim();
                  
                    // The Tag is set only by the customer picker or by the Update load, so a name
                    // typed by hand leaves the customer id unset.
                    if (this.txtCustomerName.Tag != null)
                    {
                        dr["FounInMainCustomerID"] = this.txtCustomerName.Tag.ToString();
                    }
                  
                    dr["FounInMainCustomerName"] = this.txtCustomerName.Text.Trim();
                    dr["FounInMainInvoiceType"] = "";//开票类型//
                    dr["FounInMainStoreHouse"] = this.cmbFouStore.SelectedValue;
                   
                    dr["FounInMainMoney"] = "";//总金额//
                    dr["FounInMainTechnology"] = this.cmbTechnology.Text;
                    dr["FounInMainOrderCode"] = this.txtOrderCode.Text.Trim();
                    dr["FounInMainBuPian"] = this.chkLY.Checked;
                    dr["FounInMainSendAddress"] = "";//发到地址//
                    // The date is stored as a short date string in the current culture's format.
                    dr["FounInMainDate"] = this.dtpAddDate.Value.ToShortDateString();
                    dr["FounInMainAdduser"] = Class.ClsSys.strLoginUserID;
                    dr["FounInMainRemark"] = txtFounInRemark.Text.Trim();
                    dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(dr);

                    // Shows the update button again, which Load hid in Add mode.
                    toolbtnUpdate.Visible = true;
                    
                }
                else if (strFlag == "Update")
                {
                    // Relies on Load having imported this slip's main row into
                    // dS_TFF_FoundationStoreMain1; an empty result makes the [0] index below
                    // throw.
                    DataRow[] dsFoundInMainF = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID + "'");
                    dsFoundInMainF[0]["FounInMainHandPersion"] = this.txtBusinessUser.Text.Trim();
                   
                    if (this.txtCustomerName.Tag != null)
                    {
                        dsFoundInMainF[0]["FounInMainCustomerID"] = this.txtCustomerName.Tag.ToString();
                    }
                   
                    dsFoundInMainF[0]["FounInMainCustomerName"] = this.txtCustomerName.Text;
                    dsFoundInMainF[0]["FounInMainDate"] = this.dtpAddDate.Value.ToShortDateString();
                    dsFoundInMainF[0]["FounInMainStoreHouse"] = this.cmbFouStore.SelectedValue;
                    dsFoundInMainF[0]["FounInMainOrderCode"] = this.txtOrderCode.Text;
                    dsFoundInMainF[0]["FounInMainTechnology"] = this.cmbTechnology.Text;
                    dsFoundInMainF[0]["FounInMainRemark"] = this.txtFounInRemark.Text;
                    dsFoundInMainF[0]["FounInMainBuPian"] = this.chkLY.Checked;

                    // Commits the cell being edited into its bound row before the lines are read.
                    gridView1.CloseEditor();
                    gridView1.UpdateCurrentRow();


                    ////////下面是修改中子表部分的////////////
                    strGetID = sysDateService.GetID("FounInChildID", "TFF_FoundationStoreChild", "LC");
                    strChildCount = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // Runs forward; after a removal, i and the count both step back so that the
                    // row shifted into index i is still visited.
                    for (i = 0; i < strChildCount; i++)
                    {
                        strGetGYID = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString();
                        string strChildIDFind = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"].ToString();
                        if (strGetGYID == "")
                        {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                            i--;
                            strChildCount--;
                            continue;
                        }
                        else if (strChildIDFind == "")
                        {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildID"] = strGetID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildCode"] = strGetID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"] = strFounInMainID;
                            strGetID = Class.ClsSys.GetIDAddOne(strGetID);
                            TakeFromStore(sysDateService, this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]);
                        }

                        // Unlike the Add branch, this check covers stored lines too and runs after
                        // TakeFromStore for new lines; returning here skips all saving.
                        if (Convert.ToInt32(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildNumber"])
                                 >  Convert.ToInt32(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRemark"]))
                        {
                            MessageBox.Show("您领用的原片:"
                                  + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString() + "在"
                                  + this.cmbFouStore.Text + "中数量小于您领用的数量，请重新填写数量!"
                                   , Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }


                    // Any value other than the initial "'0'" is used as the IN list, e.g.
                    // "'0','7'" deletes the stored line with id 7.
                    if (strChildID != "'0'")
                    {
                        string strDelsql = string.Format("delete TFF_FoundationStoreChild where FounInChildID in ({0})", strChildID);
                        sysDateService.ExeSQL(strDelsql);
                    }

                }

                // Stock rows are written first, then the main row, then the child rows, each
                // through its own SaveDataSet call.
                sysDateService.SaveDataSet(dS_TFF_FounStore1);
                sysDateService.SaveDataSet(dS_TFF_FoundationStoreMain1);
                sysDateService.SaveDataSet(dS_TFF_FoundationStoreChild1);

                // Marks the saved rows as unchanged in the form's tables.
                this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();

                MessageBox.Show("保存成功！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               
                ReadOnlyTrue();
                this.Close();

            }
            catch (Exception ex)
            {
                // Any exception in the save, including an index error from the checks above, is
                // shown with its full text.
                MessageBox.Show(ex.ToString(), Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSUser_Click(object sender, EventArgs e)
        {
            // The picker's name and code are copied back whatever the dialog's result was.
            FrmUserFind userF = new FrmUserFind();
            userF.ShowDialog();
            this.txtBusinessUser.Text = userF.strUserName;
            this.txtBusinessUser.Tag = userF.strUserCode;

        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            FrmOrderFind OrderF = new FrmOrderFind();
            OrderF.ShowDialog();

            // Only a non-empty order code replaces the text, so closing the finder without a
            // choice keeps the current value.
            if (!string.IsNullOrEmpty(OrderF.strOrderCoder))
            {
                this.txtOrderCode.Text = OrderF.strOrderCoder;
            }
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerFind FrmCustom = new FrmCustomerFind();
            FrmCustom.strFrmFlag = "Cust";
            FrmCustom.ShowDialog();
            // Copied back unconditionally, unlike the order picker's result.
            this.txtCustomerName.Tag = FrmCustom.strCustCode;
            this.txtCustomerName.Text = FrmCustom.strCustName;
        }

        #endregion

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the indicator column, so handle 0 shows "1"; negative
            // handles keep the default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }

        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The stock list and the stock count below are both per warehouse, so one must be
            // chosen first.
            if (cmbFouStore.Text.Trim() == "")
            {
               MessageBox.Show("请先选择领料仓库，再进行操作！",Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               cmbFouStore.Focus();
               return;
            }
           
            // The warehouse's DictID is passed to the stock list.
            FrmFoundationKuCunList FountationKuCunList = new FrmFoundationKuCunList(this.cmbFouStore.SelectedValue.ToString());
            FountationKuCunList.ShowDialog();

            if (!string.IsNullOrEmpty(FountationKuCunList.FoundationName))
            {
                // The name and spec are joined with a space; the stock query below matches this
                // same text against FounInChildFounName.
                this.gridView1.SetFocusedRowCellValue(colFounInChildFounName, FountationKuCunList.FoundationName + " " + FountationKuCunList.FoundationGuiGe);
                this.gridView1.SetFocusedRowCellValue(colFounInChildFounID, FountationKuCunList.FoundationID);
                if (!string.IsNullOrEmpty(FountationKuCunList.FoundationDw))
                {
                    this.gridView1.SetFocusedRowCellValue(colFounInChildUnit, FountationKuCunList.FoundationDw);
                }
                else
                {
                    // "片" is the default unit when the stock list gives none.
                    this.gridView1.SetFocusedRowCellValue(colFounInChildUnit, "片");
                }

                this.gridView1.SetFocusedRowCellValue(colFounInChildUnitPrice, FountationKuCunList.FoundationCbj);
                // Quantity, area and amount restart at 0 for the newly picked sheet.
                this.gridView1.SetFocusedRowCellValue(colFounInChildNumber, 0);
                this.gridView1.SetFocusedRowCellValue(colFounInChildRice, 0);
                this.gridView1.SetFocusedRowCellValue(colFounInChildAllMoney, 0);

                // Fetches every stored movement line for this sheet text in this warehouse, across
                // all slips of every type.
                string strsql = string.Format(@"SELECT TFF_FoundationStoreMain.FounInMainType AS 出入库类型, 
                                                      TFF_FoundationStoreMain.FounInMainHandPersion AS 经手人, 
                                                      TFF_FoundationStoreMain.FounInMainStoreHouse AS 库房, 
                                                      TFF_FoundationStoreMain.FounInMainCustomerName AS [供应商/客户], 
                                                      TFF_FoundationStoreChild.FounInChildFounName AS 原片规格, 
                                                      TFF_FoundationStoreChild.FounInChildUnit AS 单位, 
                                                      TFF_FoundationStoreChild.FounInChildNumber AS 数量, 
                                                      TFF_FoundationStoreChild.FounInChildRice AS 面积, 
                                                      TFF_FoundationStoreChild.FounInChildUnitPrice AS 单价, 
                                                      TFF_FoundationStoreMain.FounInMainDate AS 出入库时间,
                                                      TFF_FoundationStoreChild.FounInChildRemark AS 备注,
                                                      TFF_FoundationStoreChild.FounInChildID
                                                      
                                                FROM TFF_FoundationStoreMain RIGHT OUTER JOIN
                                                      TFF_FoundationStoreChild ON 
                                                      TFF_FoundationStoreMain.FounInMainID = TFF_FoundationStoreChild.FounInMainID
                                                where TFF_FoundationStoreChild.FounInChildFounName='{0}' and TFF_FoundationStoreMain.FounInMainStoreHouse ='{1}' ", EscapeSql(FountationKuCunList.FoundationName + " " + FountationKuCunList.FoundationGuiGe), EscapeSql(cmbFouStore.SelectedValue.ToString()));
                int iFounCount = 0;
               
                using (SysDataService.SysDataService sysDataService = new SysDataService.SysDataService())
                {
                    DataSet dsFound = sysDataService.GetDataSet(strsql, "TFF_FounStore");

                    // With no movements, the stock shown is 0.
                    if (dsFound == null || dsFound.Tables[0].Rows.Count == 0)
                    {
                        this.gridView1.SetFocusedRowCellValue(colFounInChildRemark1, iFounCount); 
                    }
                    else
                    {
                        for (int i = 0; i < dsFound.Tables[0].Rows.Count; i++)
                        {
                            // Types 2, 4, 5 and 6 are negated and all other types add, so a type-1
                            // line of 100 and a type-2 line of 30 give 70.
                            if (dsFound.Tables[0].Rows[i]["出入库类型"].ToString() == "2" || dsFound.Tables[0].Rows[i]["出入库类型"].ToString() == "4"
                                 || dsFound.Tables[0].Rows[i]["出入库类型"].ToString() == "5" || dsFound.Tables[0].Rows[i]["出入库类型"].ToString() == "6")
                            {
                                dsFound.Tables[0].Rows[i]["数量"] = -Convert.ToInt32(dsFound.Tables[0].Rows[i]["数量"]);
                            }
                            iFounCount = iFounCount + Convert.ToInt32(dsFound.Tables[0].Rows[i]["数量"]);
                        }
                        // The count is written through the stock column, which is bound to
                        // FounInChildRemark; save compares FounInChildNumber with it.
                        this.gridView1.SetFocusedRowCellValue(colFounInChildRemark1, iFounCount); 
                    }
                }
            }
          

        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            
            // The first focus has no previous column, so there is nothing to recompute.
            if (e.PrevFocusedColumn == null) return;

            decimal dFounDensity = 0;
            int iFounLong = 0, iFounWide = 0;
            string strFounID = string.Empty;
            int iHandleValue = 0;
            string strFoundDW = string.Empty;
            int iRowHandle = -1;
            decimal dFounCbj = 0;

            iRowHandle = gridView1.FocusedRowHandle;

            // Sizes are looked up only when the quantity cell is non-empty and the line has a
            // sheet id; otherwise they stay 0.
            if (this.gridView1.GetRowCellValue(iRowHandle, colFounInChildNumber).ToString() != "")
            {
                strFounID = this.gridView1.GetRowCellValue(iRowHandle, colFounInChildFounID).ToString();
                if (!string.IsNullOrEmpty(strFounID))
                {
                    DataRow[] dsFoundF = dsFounAll.Tables[0].Select("FounID='" + strFounID + "'");
                    if (dsFoundF.Length > 0)
                    {
                        // FounHigh is converted with Convert.ToInt32, so a fractional value is
                        // rounded to a whole number before it is used as a divisor below.
                        dFounDensity = Convert.ToInt32(dsFoundF[0]["FounHigh"]);
                        iFounLong = Convert.ToInt32(dsFoundF[0]["FounLong"]);
                        iFounWide = Convert.ToInt32(dsFoundF[0]["FounWide"]);

                    }
                }
            }

            if (this.gridView1.GetRowCellValue(iRowHandle, colFounInChildNumber).ToString() != "")
            {
                iHandleValue = Convert.ToInt32(this.gridView1.GetRowCellValue(iRowHandle, colFounInChildNumber).ToString());
            }

            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(iRowHandle, colFounInChildUnitPrice).ToString()))
            {
                dFounCbj = Convert.ToDecimal(this.gridView1.GetRowCellValue(iRowHandle, colFounInChildUnitPrice).ToString());
            }


            // Area and amount are recomputed only when focus leaves the quantity column.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber")
            {
                strFoundDW = this.gridView1.GetRowCellValue(iRowHandle, colFounInChildUnit).ToString();

                if (strFoundDW == "重量箱" || strFoundDW == "重箱")
                {
                    if (dFounDensity != 0)
                    {
                        // The area is 20 / FounHigh × quantity, e.g. FounHigh 5 and quantity 3
                        // give 12; it is skipped when FounHigh is 0. The row handle is used as a
                        // DataTable index, which matches while the view is unsorted and
                        // unfiltered.
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[iRowHandle]["FounInChildRice"] = 20 / dFounDensity * iHandleValue;
                    }
                }
                else if (strFoundDW == "平方米" || strFoundDW == "平方")
                {

                    // For these units the quantity is itself the area.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[iRowHandle]["FounInChildRice"] = iHandleValue;

                }
                else if (strFoundDW == "片" || strFoundDW == "张" || strFoundDW == "个")
                {
                    // The area is length × width × 0.000001 × count, e.g. 2000 and 1500 with 2
                    // pieces give 6; any unit not listed leaves the area unchanged.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[iRowHandle]["FounInChildRice"] = iFounLong * iFounWide * 0.000001 * iHandleValue;
                }

                // The amount is the unit price times the line's area. For example, a unit price
                // of 10 with the 8.9304 area above gives 89.304.
                object objRice = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[iRowHandle]["FounInChildRice"];
                // An empty area counts as zero, so the amount becomes 0.
                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[iRowHandle]["FounInChildAllMoney"] = dFounCbj * (Convert.ToString(objRice) == "" ? 0m : Convert.ToDecimal(objRice));
            }

            // Commits the values set above and any pending edit into the bound row.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

        }

        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow dr = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
            // The current row count, or the next unused number above it, serves as a temporary id
            // until save assigns a sequence id.
            int intNewID = Class.ClsSys.GetUnusedRowNumber(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            dr["FounInChildID"] = intNewID.ToString();
            dr["FounInChildCode"] = intNewID.ToString();
            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
        }

        private void btnDeleteCount_Click(object sender, EventArgs e)
        {
            // Commits a pending edit before the prompt so that the id read below is current.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (MessageBox.Show("您确定要删除选中的明细单信息吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            string strSelChildID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, colFounInChildID).ToString().Trim();

            // A row without an id is removed through the view only; any other row is found by its
            // id and also queued in strChildID.
            if (strSelChildID == null || strSelChildID == "")
            {
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
            else
            {
                int[] selectedRows = this.gridView1.GetSelectedRows();

                // A focused or selected data row is needed; a negative handle leads to the message
                // below.
                if (selectedRows != null && selectedRows[0] >= 0)
                {
                    DataRow[] drs = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Select("FounInChildID='" + strSelChildID + "'");
                    if (drs.Length > 0)
                    {
                        this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(drs[0]);
                    }

                    // strChildID starts as "'0'", so this usually appends, e.g. deleting id 7
                    // gives "'0','7'".
                    if (strChildID == "")
                    {
                        strChildID = "'" + EscapeSql(strSelChildID) + "'";
                    }
                    else
                    {
                        strChildID = strChildID + ",'" + EscapeSql(strSelChildID) + "'";
                    }


                }
                else
                {
                    MessageBox.Show("请选择您要删除的行！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

    }
}
