namespace SylaDex
{
    partial class FrmCustomerManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有区域");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnChoose = new System.Windows.Forms.ToolStripButton();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCust = new System.Windows.Forms.TreeView();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCustCode = new System.Windows.Forms.Label();
            this.txtCustCode = new System.Windows.Forms.TextBox();
            this.lblCustName = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.lblCustPrincipal = new System.Windows.Forms.Label();
            this.txtCustPrincipal = new System.Windows.Forms.TextBox();
            this.lblCustTel = new System.Windows.Forms.Label();
            this.txtCustTel = new System.Windows.Forms.TextBox();
            this.lblCustMobileTel = new System.Windows.Forms.Label();
            this.txtCustMobileTel = new System.Windows.Forms.TextBox();
            this.lblCustFax = new System.Windows.Forms.Label();
            this.txtCustFax = new System.Windows.Forms.TextBox();
            this.lblCustMail = new System.Windows.Forms.Label();
            this.txtCustMail = new System.Windows.Forms.TextBox();
            this.lblCustZip = new System.Windows.Forms.Label();
            this.txtCustZip = new System.Windows.Forms.TextBox();
            this.lblCustManager = new System.Windows.Forms.Label();
            this.txtCustManager = new System.Windows.Forms.TextBox();
            this.lblCustFaRen = new System.Windows.Forms.Label();
            this.txtCustFaRen = new System.Windows.Forms.TextBox();
            this.lblCustAccounts = new System.Windows.Forms.Label();
            this.txtCustAccounts = new System.Windows.Forms.TextBox();
            this.lblCustTax = new System.Windows.Forms.Label();
            this.txtCustTax = new System.Windows.Forms.TextBox();
            this.lblCustWebSite = new System.Windows.Forms.Label();
            this.txtCustWebSite = new System.Windows.Forms.TextBox();
            this.lblCustAddress = new System.Windows.Forms.Label();
            this.txtCustAddress = new System.Windows.Forms.TextBox();
            this.lblCustRemark = new System.Windows.Forms.Label();
            this.txtCustRemark = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Cust1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAdd,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolbtnSave,
            this.toolbtnChoose,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAdd
            // 
            this.toolbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(36, 22);
            this.toolbtnAdd.Text = "新增";
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(36, 22);
            this.toolbtnUpdate.Text = "修改";
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(36, 22);
            this.toolbtnDel.Text = "删除";
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(36, 22);
            this.toolbtnSave.Text = "保存";
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // 
            // toolbtnChoose
            // 
            this.toolbtnChoose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnChoose.Name = "toolbtnChoose";
            this.toolbtnChoose.Size = new System.Drawing.Size(36, 22);
            this.toolbtnChoose.Text = "选择";
            this.toolbtnChoose.Click += new System.EventHandler(this.toolbtnChoose_Click);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(36, 22);
            this.toolbtnReback.Text = "退出";
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvCust);
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 575);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvCust
            // 
            this.tvCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCust.HideSelection = false;
            this.tvCust.Location = new System.Drawing.Point(0, 0);
            this.tvCust.Name = "tvCust";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "所有区域";
            this.tvCust.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvCust.Size = new System.Drawing.Size(160, 575);
            this.tvCust.TabIndex = 0;
            this.tvCust.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCust_AfterSelect);
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(836, 425);
            this.gridMain.TabIndex = 0;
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
            this.colCustArea.Caption = "CustArea";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCustCode);
            this.groupBox1.Controls.Add(this.txtCustCode);
            this.groupBox1.Controls.Add(this.lblCustName);
            this.groupBox1.Controls.Add(this.txtCustName);
            this.groupBox1.Controls.Add(this.lblArea);
            this.groupBox1.Controls.Add(this.cmbArea);
            this.groupBox1.Controls.Add(this.lblCustPrincipal);
            this.groupBox1.Controls.Add(this.txtCustPrincipal);
            this.groupBox1.Controls.Add(this.lblCustTel);
            this.groupBox1.Controls.Add(this.txtCustTel);
            this.groupBox1.Controls.Add(this.lblCustMobileTel);
            this.groupBox1.Controls.Add(this.txtCustMobileTel);
            this.groupBox1.Controls.Add(this.lblCustFax);
            this.groupBox1.Controls.Add(this.txtCustFax);
            this.groupBox1.Controls.Add(this.lblCustMail);
            this.groupBox1.Controls.Add(this.txtCustMail);
            this.groupBox1.Controls.Add(this.lblCustZip);
            this.groupBox1.Controls.Add(this.txtCustZip);
            this.groupBox1.Controls.Add(this.lblCustManager);
            this.groupBox1.Controls.Add(this.txtCustManager);
            this.groupBox1.Controls.Add(this.lblCustFaRen);
            this.groupBox1.Controls.Add(this.txtCustFaRen);
            this.groupBox1.Controls.Add(this.lblCustAccounts);
            this.groupBox1.Controls.Add(this.txtCustAccounts);
            this.groupBox1.Controls.Add(this.lblCustTax);
            this.groupBox1.Controls.Add(this.txtCustTax);
            this.groupBox1.Controls.Add(this.lblCustWebSite);
            this.groupBox1.Controls.Add(this.txtCustWebSite);
            this.groupBox1.Controls.Add(this.lblCustAddress);
            this.groupBox1.Controls.Add(this.txtCustAddress);
            this.groupBox1.Controls.Add(this.lblCustRemark);
            this.groupBox1.Controls.Add(this.txtCustRemark);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 425);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "详细信息";
            // 
            // lblCustCode
            // 
            this.lblCustCode.AutoSize = true;
            this.lblCustCode.Location = new System.Drawing.Point(10, 26);
            this.lblCustCode.Name = "lblCustCode";
            this.lblCustCode.TabIndex = 0;
            this.lblCustCode.Text = "编号：";
            // 
            // txtCustCode
            // 
            this.txtCustCode.Location = new System.Drawing.Point(80, 22);
            this.txtCustCode.Name = "txtCustCode";
            this.txtCustCode.ReadOnly = true;
            this.txtCustCode.Size = new System.Drawing.Size(120, 21);
            this.txtCustCode.TabIndex = 1;
            // 
            // lblCustName
            // 
            this.lblCustName.AutoSize = true;
            this.lblCustName.Location = new System.Drawing.Point(210, 26);
            this.lblCustName.Name = "lblCustName";
            this.lblCustName.TabIndex = 2;
            this.lblCustName.Text = "名称：";
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(280, 22);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(120, 21);
            this.txtCustName.TabIndex = 3;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(410, 26);
            this.lblArea.Name = "lblArea";
            this.lblArea.TabIndex = 4;
            this.lblArea.Text = "所属地区：";
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(480, 22);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(120, 21);
            this.cmbArea.TabIndex = 5;
            // 
            // lblCustPrincipal
            // 
            this.lblCustPrincipal.AutoSize = true;
            this.lblCustPrincipal.Location = new System.Drawing.Point(610, 26);
            this.lblCustPrincipal.Name = "lblCustPrincipal";
            this.lblCustPrincipal.TabIndex = 6;
            this.lblCustPrincipal.Text = "联系人：";
            // 
            // txtCustPrincipal
            // 
            this.txtCustPrincipal.Location = new System.Drawing.Point(680, 22);
            this.txtCustPrincipal.Name = "txtCustPrincipal";
            this.txtCustPrincipal.Size = new System.Drawing.Size(120, 21);
            this.txtCustPrincipal.TabIndex = 7;
            // 
            // lblCustTel
            // 
            this.lblCustTel.AutoSize = true;
            this.lblCustTel.Location = new System.Drawing.Point(10, 54);
            this.lblCustTel.Name = "lblCustTel";
            this.lblCustTel.TabIndex = 8;
            this.lblCustTel.Text = "固定电话：";
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(80, 50);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Size = new System.Drawing.Size(120, 21);
            this.txtCustTel.TabIndex = 9;
            // 
            // lblCustMobileTel
            // 
            this.lblCustMobileTel.AutoSize = true;
            this.lblCustMobileTel.Location = new System.Drawing.Point(210, 54);
            this.lblCustMobileTel.Name = "lblCustMobileTel";
            this.lblCustMobileTel.TabIndex = 10;
            this.lblCustMobileTel.Text = "手机：";
            // 
            // txtCustMobileTel
            // 
            this.txtCustMobileTel.Location = new System.Drawing.Point(280, 50);
            this.txtCustMobileTel.Name = "txtCustMobileTel";
            this.txtCustMobileTel.Size = new System.Drawing.Size(120, 21);
            this.txtCustMobileTel.TabIndex = 11;
            // 
            // lblCustFax
            // 
            this.lblCustFax.AutoSize = true;
            this.lblCustFax.Location = new System.Drawing.Point(410, 54);
            this.lblCustFax.Name = "lblCustFax";
            this.lblCustFax.TabIndex = 12;
            this.lblCustFax.Text = "传真：";
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(480, 50);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Size = new System.Drawing.Size(120, 21);
            this.txtCustFax.TabIndex = 13;
            // 
            // lblCustMail
            // 
            this.lblCustMail.AutoSize = true;
            this.lblCustMail.Location = new System.Drawing.Point(610, 54);
            this.lblCustMail.Name = "lblCustMail";
            this.lblCustMail.TabIndex = 14;
            this.lblCustMail.Text = "邮件：";
            // 
            // txtCustMail
            // 
            this.txtCustMail.Location = new System.Drawing.Point(680, 50);
            this.txtCustMail.Name = "txtCustMail";
            this.txtCustMail.Size = new System.Drawing.Size(120, 21);
            this.txtCustMail.TabIndex = 15;
            // 
            // lblCustZip
            // 
            this.lblCustZip.AutoSize = true;
            this.lblCustZip.Location = new System.Drawing.Point(10, 82);
            this.lblCustZip.Name = "lblCustZip";
            this.lblCustZip.TabIndex = 16;
            this.lblCustZip.Text = "邮编：";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(80, 78);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Size = new System.Drawing.Size(120, 21);
            this.txtCustZip.TabIndex = 17;
            // 
            // lblCustManager
            // 
            this.lblCustManager.AutoSize = true;
            this.lblCustManager.Location = new System.Drawing.Point(210, 82);
            this.lblCustManager.Name = "lblCustManager";
            this.lblCustManager.TabIndex = 18;
            this.lblCustManager.Text = "总经理：";
            // 
            // txtCustManager
            // 
            this.txtCustManager.Location = new System.Drawing.Point(280, 78);
            this.txtCustManager.Name = "txtCustManager";
            this.txtCustManager.Size = new System.Drawing.Size(120, 21);
            this.txtCustManager.TabIndex = 19;
            // 
            // lblCustFaRen
            // 
            this.lblCustFaRen.AutoSize = true;
            this.lblCustFaRen.Location = new System.Drawing.Point(410, 82);
            this.lblCustFaRen.Name = "lblCustFaRen";
            this.lblCustFaRen.TabIndex = 20;
            this.lblCustFaRen.Text = "法人：";
            // 
            // txtCustFaRen
            // 
            this.txtCustFaRen.Location = new System.Drawing.Point(480, 78);
            this.txtCustFaRen.Name = "txtCustFaRen";
            this.txtCustFaRen.Size = new System.Drawing.Size(120, 21);
            this.txtCustFaRen.TabIndex = 21;
            // 
            // lblCustAccounts
            // 
            this.lblCustAccounts.AutoSize = true;
            this.lblCustAccounts.Location = new System.Drawing.Point(610, 82);
            this.lblCustAccounts.Name = "lblCustAccounts";
            this.lblCustAccounts.TabIndex = 22;
            this.lblCustAccounts.Text = "银行账号：";
            // 
            // txtCustAccounts
            // 
            this.txtCustAccounts.Location = new System.Drawing.Point(680, 78);
            this.txtCustAccounts.Name = "txtCustAccounts";
            this.txtCustAccounts.Size = new System.Drawing.Size(120, 21);
            this.txtCustAccounts.TabIndex = 23;
            // 
            // lblCustTax
            // 
            this.lblCustTax.AutoSize = true;
            this.lblCustTax.Location = new System.Drawing.Point(10, 110);
            this.lblCustTax.Name = "lblCustTax";
            this.lblCustTax.TabIndex = 24;
            this.lblCustTax.Text = "税号：";
            // 
            // txtCustTax
            // 
            this.txtCustTax.Location = new System.Drawing.Point(80, 106);
            this.txtCustTax.Name = "txtCustTax";
            this.txtCustTax.Size = new System.Drawing.Size(120, 21);
            this.txtCustTax.TabIndex = 25;
            // 
            // lblCustWebSite
            // 
            this.lblCustWebSite.AutoSize = true;
            this.lblCustWebSite.Location = new System.Drawing.Point(210, 110);
            this.lblCustWebSite.Name = "lblCustWebSite";
            this.lblCustWebSite.TabIndex = 26;
            this.lblCustWebSite.Text = "网站：";
            // 
            // txtCustWebSite
            // 
            this.txtCustWebSite.Location = new System.Drawing.Point(280, 106);
            this.txtCustWebSite.Name = "txtCustWebSite";
            this.txtCustWebSite.Size = new System.Drawing.Size(120, 21);
            this.txtCustWebSite.TabIndex = 27;
            // 
            // lblCustAddress
            // 
            this.lblCustAddress.AutoSize = true;
            this.lblCustAddress.Location = new System.Drawing.Point(410, 110);
            this.lblCustAddress.Name = "lblCustAddress";
            this.lblCustAddress.TabIndex = 28;
            this.lblCustAddress.Text = "地址：";
            // 
            // txtCustAddress
            // 
            this.txtCustAddress.Location = new System.Drawing.Point(480, 106);
            this.txtCustAddress.Name = "txtCustAddress";
            this.txtCustAddress.Size = new System.Drawing.Size(120, 21);
            this.txtCustAddress.TabIndex = 29;
            // 
            // lblCustRemark
            // 
            this.lblCustRemark.AutoSize = true;
            this.lblCustRemark.Location = new System.Drawing.Point(610, 110);
            this.lblCustRemark.Name = "lblCustRemark";
            this.lblCustRemark.TabIndex = 30;
            this.lblCustRemark.Text = "备注：";
            // 
            // txtCustRemark
            // 
            this.txtCustRemark.Location = new System.Drawing.Point(680, 106);
            this.txtCustRemark.Name = "txtCustRemark";
            this.txtCustRemark.Size = new System.Drawing.Size(120, 21);
            this.txtCustRemark.TabIndex = 31;
            // 
            // FrmCustomerManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmCustomerManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.FrmCustomerManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Cust1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripButton toolbtnChoose;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvCust;
        private DevExpress.XtraGrid.GridControl gridMain;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TF_Cust dS_TF_Cust1;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCustCode;
        private System.Windows.Forms.TextBox txtCustCode;
        private System.Windows.Forms.Label lblCustName;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.Label lblCustPrincipal;
        private System.Windows.Forms.TextBox txtCustPrincipal;
        private System.Windows.Forms.Label lblCustTel;
        private System.Windows.Forms.TextBox txtCustTel;
        private System.Windows.Forms.Label lblCustMobileTel;
        private System.Windows.Forms.TextBox txtCustMobileTel;
        private System.Windows.Forms.Label lblCustFax;
        private System.Windows.Forms.TextBox txtCustFax;
        private System.Windows.Forms.Label lblCustMail;
        private System.Windows.Forms.TextBox txtCustMail;
        private System.Windows.Forms.Label lblCustZip;
        private System.Windows.Forms.TextBox txtCustZip;
        private System.Windows.Forms.Label lblCustManager;
        private System.Windows.Forms.TextBox txtCustManager;
        private System.Windows.Forms.Label lblCustFaRen;
        private System.Windows.Forms.TextBox txtCustFaRen;
        private System.Windows.Forms.Label lblCustAccounts;
        private System.Windows.Forms.TextBox txtCustAccounts;
        private System.Windows.Forms.Label lblCustTax;
        private System.Windows.Forms.TextBox txtCustTax;
        private System.Windows.Forms.Label lblCustWebSite;
        private System.Windows.Forms.TextBox txtCustWebSite;
        private System.Windows.Forms.Label lblCustAddress;
        private System.Windows.Forms.TextBox txtCustAddress;
        private System.Windows.Forms.Label lblCustRemark;
        private System.Windows.Forms.TextBox txtCustRemark;
    }
}
