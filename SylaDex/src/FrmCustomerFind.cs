/*
 * Shows customer records in a grid beside a tree of areas and lets the user pick one. On load,
 * strFrmFlag decides which customer query runs and what the window title says. The full result is
 * kept in dsCustomer, and a copy goes into the typed dataset bound to the grid. Each area row
 * becomes a child of the fixed root node, and selecting a node refills the grid from the cached
 * rows for that area. Double-clicking the grid or pressing the choose button copies the first
 * selected row into the public strCust* fields and closes the form, so a caller sets strFrmFlag
 * before the form loads and reads the fields after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SylaDex.SysDataService;
using Zendatro.Tools;

namespace SylaDex
{
    public class FrmCustomerFind : Form
    {
        public FrmCustomerFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体关闭时将资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the objects created with a container in InitializeComponent; on the
            // finalizer path (disposing false) only the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// imageListUser and bindingSource1 are created with this container, so disposing it
        /// disposes them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageListUser;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.TreeView tvCust;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustArea;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colCustTel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustMobileTel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustFax;
        private DevExpress.XtraGrid.Columns.GridColumn colCustMail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCustManager;
        private DevExpress.XtraGrid.Columns.GridColumn colCustFaRen;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colCustTax;
        private DevExpress.XtraGrid.Columns.GridColumn colCustWebSite;
        private DevExpress.XtraGrid.Columns.GridColumn colCustCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCustType;
        /// <summary>
        /// Typed dataset whose TF_Customer table feeds bindingSource1 and so the grid; it is
        /// refilled on load and on every tree selection.
        /// </summary>
        private SylaDex.Entity.DS_TF_Cust dS_TF_Cust1;
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// The root tree node is named "NodeRoot", the value that both the load handler and
        /// tvCust_AfterSelect test for. CustID, CustArea, CustAddUser, CustAddDate and CustType are
        /// grid columns but not visible, yet DataChoose still reads CustID from them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有区域", 2, 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerFind));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCust = new System.Windows.Forms.TreeView();
            this.imageListUser = new System.Windows.Forms.ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Cust1 = new SylaDex.Entity.DS_TF_Cust();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustMobileTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustFaRen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustWebSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Cust1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 378);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可双击信息进行选择";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvCust);
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Size = new System.Drawing.Size(724, 358);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvCust
            // 
            this.tvCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCust.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvCust.FullRowSelect = true;
            this.tvCust.HideSelection = false;
            this.tvCust.ImageIndex = 0;
            this.tvCust.ImageList = this.imageListUser;
            this.tvCust.Location = new System.Drawing.Point(0, 0);
            this.tvCust.Name = "tvCust";
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "NodeRoot";
            treeNode1.SelectedImageIndex = 2;
            treeNode1.Text = "所有区域";
            this.tvCust.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvCust.SelectedImageIndex = 0;
            this.tvCust.ShowNodeToolTips = true;
            this.tvCust.Size = new System.Drawing.Size(181, 358);
            this.tvCust.TabIndex = 2;
            this.tvCust.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCust_AfterSelect);
            // 
            // imageListUser
            // 
            this.imageListUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUser.ImageStream")));
            this.imageListUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUser.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageListUser.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageListUser.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(539, 358);
            this.gridMain.TabIndex = 4;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TF_Customer";
            this.bindingSource1.DataSource = this.dS_TF_Cust1;
            // 
            // dS_TF_Cust1
            // 
            this.dS_TF_Cust1.DataSetName = "DS_TF_Cust";
            this.dS_TF_Cust1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID,
            this.colCustCode,
            this.colCustArea,
            this.colCustName,
            this.colCustPrincipal,
            this.colCustTel,
            this.colCustMobileTel,
            this.colCustFax,
            this.colCustMail,
            this.colCustZip,
            this.colCustManager,
            this.colCustFaRen,
            this.colCustAccounts,
            this.colCustTax,
            this.colCustWebSite,
            this.colCustCredit,
            this.colCustAddress,
            this.colCustAddUser,
            this.colCustAddDate,
            this.colCustRemark,
            this.colCustType});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCustID
            // 
            this.colCustID.Caption = "CustID";
            this.colCustID.FieldName = "CustID";
            this.colCustID.Name = "colCustID";
            // 
            // colCustCode
            // 
            this.colCustCode.Caption = "编号";
            this.colCustCode.FieldName = "CustCode";
            this.colCustCode.Name = "colCustCode";
            this.colCustCode.Visible = true;
            this.colCustCode.VisibleIndex = 0;
            // 
            // colCustArea
            // 
            this.colCustArea.Caption = "所属地区";
            this.colCustArea.FieldName = "CustArea";
            this.colCustArea.Name = "colCustArea";
            // 
            // colCustName
            // 
            this.colCustName.Caption = "名称";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 1;
            this.colCustName.Width = 190;
            // 
            // colCustPrincipal
            // 
            this.colCustPrincipal.Caption = "联系人";
            this.colCustPrincipal.FieldName = "CustPrincipal";
            this.colCustPrincipal.Name = "colCustPrincipal";
            this.colCustPrincipal.Visible = true;
            this.colCustPrincipal.VisibleIndex = 2;
            this.colCustPrincipal.Width = 73;
            // 
            // colCustTel
            // 
            this.colCustTel.Caption = "固定电话";
            this.colCustTel.FieldName = "CustTel";
            this.colCustTel.Name = "colCustTel";
            this.colCustTel.Visible = true;
            this.colCustTel.VisibleIndex = 3;
            // 
            // colCustMobileTel
            // 
            this.colCustMobileTel.Caption = "手机";
            this.colCustMobileTel.FieldName = "CustMobileTel";
            this.colCustMobileTel.Name = "colCustMobileTel";
            this.colCustMobileTel.Visible = true;
            this.colCustMobileTel.VisibleIndex = 4;
            this.colCustMobileTel.Width = 115;
            // 
            // colCustFax
            // 
            this.colCustFax.Caption = "传真";
            this.colCustFax.FieldName = "CustFax";
            this.colCustFax.Name = "colCustFax";
            this.colCustFax.Visible = true;
            this.colCustFax.VisibleIndex = 5;
            this.colCustFax.Width = 116;
            // 
            // colCustMail
            // 
            this.colCustMail.Caption = "邮件";
            this.colCustMail.FieldName = "CustMail";
            this.colCustMail.Name = "colCustMail";
            this.colCustMail.Visible = true;
            this.colCustMail.VisibleIndex = 6;
            // 
            // colCustZip
            // 
            this.colCustZip.Caption = "邮编";
            this.colCustZip.FieldName = "CustZip";
            this.colCustZip.Name = "colCustZip";
            this.colCustZip.Visible = true;
            this.colCustZip.VisibleIndex = 7;
            // 
            // colCustManager
            // 
            this.colCustManager.Caption = "总经理";
            this.colCustManager.FieldName = "CustManager";
            this.colCustManager.Name = "colCustManager";
            this.colCustManager.Visible = true;
            this.colCustManager.VisibleIndex = 8;
            // 
            // colCustFaRen
            // 
            this.colCustFaRen.Caption = "法人";
            this.colCustFaRen.FieldName = "CustFaRen";
            this.colCustFaRen.Name = "colCustFaRen";
            this.colCustFaRen.Visible = true;
            this.colCustFaRen.VisibleIndex = 9;
            // 
            // colCustAccounts
            // 
            this.colCustAccounts.Caption = "银行账号";
            this.colCustAccounts.FieldName = "CustAccounts";
            this.colCustAccounts.Name = "colCustAccounts";
            this.colCustAccounts.Visible = true;
            this.colCustAccounts.VisibleIndex = 10;
            // 
            // colCustTax
            // 
            this.colCustTax.Caption = "税号";
            this.colCustTax.FieldName = "CustTax";
            this.colCustTax.Name = "colCustTax";
            this.colCustTax.Visible = true;
            this.colCustTax.VisibleIndex = 11;
            // 
            // colCustWebSite
            // 
            this.colCustWebSite.Caption = "网站";
            this.colCustWebSite.FieldName = "CustWebSite";
            this.colCustWebSite.Name = "colCustWebSite";
            this.colCustWebSite.Visible = true;
            this.colCustWebSite.VisibleIndex = 12;
            // 
            // colCustCredit
            // 
            this.colCustCredit.Caption = "欠款";
            this.colCustCredit.FieldName = "CustCredit";
            this.colCustCredit.Name = "colCustCredit";
            this.colCustCredit.Visible = true;
            this.colCustCredit.VisibleIndex = 13;
            // 
            // colCustAddress
            // 
            this.colCustAddress.Caption = "地址";
            this.colCustAddress.FieldName = "CustAddress";
            this.colCustAddress.Name = "colCustAddress";
            this.colCustAddress.Visible = true;
            this.colCustAddress.VisibleIndex = 14;
            // 
            // colCustAddUser
            // 
            this.colCustAddUser.Caption = "CustAddUser";
            this.colCustAddUser.FieldName = "CustAddUser";
            this.colCustAddUser.Name = "colCustAddUser";
            // 
            // colCustAddDate
            // 
            this.colCustAddDate.Caption = "CustAddDate";
            this.colCustAddDate.FieldName = "CustAddDate";
            this.colCustAddDate.Name = "colCustAddDate";
            // 
            // colCustRemark
            // 
            this.colCustRemark.Caption = "备注";
            this.colCustRemark.FieldName = "CustRemark";
            this.colCustRemark.Name = "colCustRemark";
            this.colCustRemark.Visible = true;
            this.colCustRemark.VisibleIndex = 15;
            // 
            // colCustType
            // 
            this.colCustType.Caption = "CustType";
            this.colCustType.FieldName = "CustType";
            this.colCustType.Name = "colCustType";
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(201, 384);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(75, 27);
            this.btnChoose.TabIndex = 2;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(467, 384);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 27);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmCustomerFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(730, 417);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnReturn);
            this.Location = new System.Drawing.Point(738, 451);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(738, 451);
            this.MinimizeBox = false;
            this.Name = "FrmCustomerFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择客户";
            this.Load += new System.EventHandler(this.FrmCustomerFind_Load);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Cust1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 区域集
        /// </summary>
        DataSet dsArea = new DataSet();
        /// <summary>
        /// 客户集
        /// </summary>
        DataSet dsCustomer = new DataSet();
       
        /// <summary>
        /// 单位ID
        /// </summary>
        public String strCustID = "";
        /// <summary>
        /// 单位名称
        /// </summary>
        public String strCustName = "";
        /// <summary>
        /// 单位编号
        /// </summary>
        public String strCustCode = "";
        /// <summary>
        /// 单位电话
        /// </summary>
        public String strCustTel = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string strCustPrincipal = string.Empty;
        /// <summary>
        /// 单位地址
        /// </summary>
        public String strCustAddress = "";
        /// <summary>
        /// 判断用途标识
        /// </summary>
        public string strFrmFlag = string.Empty;

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FrmCustomerFind_Load(object sender, EventArgs e)
        {
            //区域处理
            string strArea = string.Format("select * from TF_Area");

            //根据前一调用显示标识，处理显示内容
            string strCust = string.Empty;
            // The flag checks are separate ifs, and the values differ, so at most one of them sets
            // strCust.
            if (strFrmFlag == "")
            {
                strCust = string.Format("select * from TF_Customer");
            }

            if (strFrmFlag == "Cust")
            {
                // LIKE '%1%' matches any CustType that contains 1, so a row whose type is "12"
                // appears under both the "Cust" and "Supplier" flags.
                strCust = string.Format("select * from TF_Customer where CustType like '%{0}%'", "1");
            }

            if (strFrmFlag == "Supplier")
            {
                this.Text = "选择供应商";
                strCust = string.Format("select * from TF_Customer where CustType like '%{0}%'", "2");
            }

            if (strFrmFlag == "Help")
            {
                this.Text = "选择外协单位";
                strCust = string.Format("select * from TF_Customer where CustType like '%{0}%'", "3");
            }

            using (var myService = new SysDataService.SysDataService())
            {
                // dsCustomer stays as the unfiltered cache that tvCust_AfterSelect filters, so the
                // tree never queries the service again.
                dsCustomer = myService.GetDataSet(strCust, "TF_Customer");
                #region 显示数据到DataGridView

                // Clearing first keeps the import from adding to rows that are already there.
                dS_TF_Cust1.Clear();
                DataManager.ImpDataSet(dsCustomer.Tables[0], dS_TF_Cust1.TF_Customer);
                #endregion

                //区域数据加入树
                dsArea = myService.GetDataSet(strArea, "TF_Area");
                if (dsArea != null)
                {
                    if (dsArea.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsArea.Tables[0].Rows.Count; i++)
                        {
                            // An area row whose AreaID equals the root node's name is skipped, so
                            // no child gets the root's key.
                            if (dsArea.Tables[0].Rows[i]["AreaID"].ToString() != "NodeRoot")
                            {
                                // The node key is the AreaID and the text is the AreaName;
                                // tvCust_AfterSelect later uses the key as the CustArea value to
                                // match.
                                tvCust.Nodes[0].Nodes.Add(dsArea.Tables[0].Rows[i]["AreaID"].ToString(), dsArea.Tables[0].Rows[i]["AreaName"].ToString());
                                // The new node is looked up again by its key to give it image 1
                                // when unselected and image 0 when selected.
                                tvCust.Nodes[0].Nodes[dsArea.Tables[0].Rows[i]["AreaID"].ToString()].ImageIndex = 1;
                                tvCust.Nodes[0].Nodes[dsArea.Tables[0].Rows[i]["AreaID"].ToString()].SelectedImageIndex = 0;
                            }

                        }
                    }
                }
                //展开界面
                tvCust.Nodes[0].ExpandAll();
            }
            //为下面属性设置失效
            gridView1.OptionsBehavior.Editable = false;
            //光标失效处理
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            //显示过滤器
            gridView1.OptionsView.ShowAutoFilterRow = true;
            //隐藏分组处理区
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes without calling DataChoose, so the public fields stay as they were.
            this.Close();
        }
        /// <summary>
        /// 树选择处理
        /// </summary>
        private void tvCust_AfterSelect(object sender, TreeViewEventArgs e)
        {
            String strWhere = "";
            //筛选内容
            if (e.Node.Name == "NodeRoot")
            {
                // The expression "1=1" matches every cached row, so choosing the root restores the
                // whole loaded list.
                strWhere = "1=1";
            }
            else
            {
                // Doubling single quotes keeps the Select expression valid; an area ID of O'Neil
                // becomes CustArea='O''Neil'.
                strWhere = "CustArea='" + tvCust.SelectedNode.Name.Replace("'", "''") + "'";
            }
            //处理筛选
            DataRow[] drCust = dsCustomer.Tables[0].Select(strWhere);
            //已存在数据清空
            dS_TF_Cust1.TF_Customer.Clear();
            //存在数据加入数据集
            if (drCust.Length > 0)
            {
                // If nothing matches, the table stays cleared and the grid shows no rows.
                foreach (DataRow dr in drCust)
                {
                    // ItemArray copies values by position, so the columns of the service table
                    // must be in the same order as the columns of the typed TF_Customer table.
                    dS_TF_Cust1.TF_Customer.Rows.Add(dr.ItemArray);
                }
                // Marks the copied rows as unchanged, so they do not count as pending additions.
                dS_TF_Cust1.TF_Customer.AcceptChanges();
            }
        }

        /// <summary>
        /// 数据窗体数据处理
        /// </summary>
        private void DataChoose()
        {
            // Multi-select is on, but only the first selected handle is read; with no selection,
            // or a negative handle, the public fields keep their previous values.
            int[] edt = gridView1.GetSelectedRows();
            if ((edt != null) && (edt.Length > 0) && (edt[0] >= 0))
            {
                //获取选中行数据
                strCustID = gridView1.GetRowCellValue(edt[0], colCustID).ToString().Trim();
                strCustCode = gridView1.GetRowCellValue(edt[0], colCustCode).ToString().Trim();
                strCustName = gridView1.GetRowCellValue(edt[0], colCustName).ToString().Trim();
                //电话处理
                if (!string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustTel).ToString().Trim())
                    && !string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustMobileTel).ToString().Trim()))
                {
                    // When both numbers are present they are joined with a slash, as "Tel/Mobile";
                    // if only one is present, that one is used; if both are empty, the result is
                    // an empty string.
                    strCustTel = gridView1.GetRowCellValue(edt[0], colCustTel).ToString().Trim() + "/"
                        + gridView1.GetRowCellValue(edt[0], colCustMobileTel).ToString().Trim();
                }
                else if (!string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustTel).ToString().Trim())
                    && string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustMobileTel).ToString().Trim()))
                {
                    strCustTel = gridView1.GetRowCellValue(edt[0], colCustTel).ToString().Trim();
                }
                else if (string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustTel).ToString().Trim())
                    && !string.IsNullOrEmpty(gridView1.GetRowCellValue(edt[0], colCustMobileTel).ToString().Trim()))
                {
                    strCustTel = gridView1.GetRowCellValue(edt[0], colCustMobileTel).ToString().Trim();
                }
                else
                {
                    strCustTel = "";
                }
                
                strCustAddress = gridView1.GetRowCellValue(edt[0], colCustAddress).ToString().Trim();
                strCustPrincipal = gridView1.GetRowCellValue(edt[0], colCustPrincipal).ToString().Trim();
            }
        }

        /// <summary>
        /// 双击事件
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // DataChoose runs before Close so the fields are already filled when the caller
            // continues.
            DataChoose();
            this.Close();
        }
        /// <summary>
        /// 选择按钮处理
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Does the same as the grid double-click: the first selected row is copied out, then
            // the form closes.
            DataChoose();
            this.Close();
        }
    }
}
