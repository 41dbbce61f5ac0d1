namespace SylaDex
{
    partial class FrmOrderEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolGetExcelmode = new System.Windows.Forms.ToolStripButton();
            this.toolFromExcel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTechnology = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAreaCheck = new System.Windows.Forms.CheckBox();
            this.txtCustCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReceivePeople = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupboxMoney = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceOrdeMoney = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderMoney1 = new SylaDex.Entity.DS_TSS_OrderMoney();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderMoneyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCustomerTel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBussinessUser = new System.Windows.Forms.Button();
            this.txtOrderBussinessUser = new System.Windows.Forms.TextBox();
            this.btnAUser = new System.Windows.Forms.Button();
            this.txtAddUser = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOrderRemark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOrderAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPayment = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.txtContractCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpEditOrderDate = new System.Windows.Forms.DateTimePicker();
            this.dtpGiveGoodsDate = new System.Windows.Forms.DateTimePicker();
            this.cmbOrderType = new System.Windows.Forms.ComboBox();
            this.txtCostomerName = new System.Windows.Forms.TextBox();
            this.txtContractName = new System.Windows.Forms.TextBox();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceOrderChild = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOKNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPictureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOrderChildIrregular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGlueDeep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrderChildPolishShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemLike = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJiSuan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.panelJiSuan = new System.Windows.Forms.Panel();
            this.rabtnAdd = new System.Windows.Forms.RadioButton();
            this.radioJian = new System.Windows.Forms.RadioButton();
            this.rabtnCheng = new System.Windows.Forms.RadioButton();
            this.radioChu = new System.Windows.Forms.RadioButton();
            this.txtJiSuan = new System.Windows.Forms.TextBox();
            this.btnJiSuanCancel = new System.Windows.Forms.Button();
            this.btnJiSuanOK = new System.Windows.Forms.Button();
            this.dS_TSS_OrderChildBar1 = new SylaDex.Entity.DS_TSS_OrderChildBar();
            this.panelsetTech = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.lblup = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.lblleft = new System.Windows.Forms.Label();
            this.lbldown = new System.Windows.Forms.Label();
            this.lbluplbl = new System.Windows.Forms.Label();
            this.cmbYuShe = new System.Windows.Forms.ComboBox();
            this.btnSetClose = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.UpDownAll = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.UpDownDown = new System.Windows.Forms.NumericUpDown();
            this.UpDownUp = new System.Windows.Forms.NumericUpDown();
            this.UpDownRight = new System.Windows.Forms.NumericUpDown();
            this.UpDownLeft = new System.Windows.Forms.NumericUpDown();
            this.dS_TSS_OrderMain1 = new SylaDex.Entity.DS_TSS_OrderMain();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupboxMoney.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrdeMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMoney1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelJiSuan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChildBar1)).BeginInit();
            this.panelsetTech.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).BeginInit();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnAdd,
            this.toolbtnUpdate,
            this.toolStripSeparator1,
            this.toolGetExcelmode,
            this.toolFromExcel,
            this.toolbtnCheck,
            this.tsbtnTechnology,
            this.toolStripSeparator6,
            this.toolbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1044, 35);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // toolbtnAdd
            this.toolbtnAdd.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAdd.Text = "新增订单";
            this.toolbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // toolbtnUpdate
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(57, 32);
            this.toolbtnUpdate.Text = "修改订单";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // toolGetExcelmode
            this.toolGetExcelmode.Image = global::SylaDex.Properties.Resources._100;
            this.toolGetExcelmode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGetExcelmode.Name = "toolGetExcelmode";
            this.toolGetExcelmode.Size = new System.Drawing.Size(87, 32);
            this.toolGetExcelmode.Text = "获取Excel模板";
            this.toolGetExcelmode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGetExcelmode.Click += new System.EventHandler(this.toolGetExcelmode_Click);
            // toolFromExcel
            this.toolFromExcel.Image = global::SylaDex.Properties.Resources._100;
            this.toolFromExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFromExcel.Name = "toolFromExcel";
            this.toolFromExcel.Size = new System.Drawing.Size(87, 32);
            this.toolFromExcel.Text = "Excel导入尺寸";
            this.toolFromExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFromExcel.Click += new System.EventHandler(this.toolFromExcel_Click);
            // toolbtnCheck
            this.toolbtnCheck.Image = global::SylaDex.Properties.Resources._100;
            this.toolbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnCheck.Name = "toolbtnCheck";
            this.toolbtnCheck.Size = new System.Drawing.Size(57, 32);
            this.toolbtnCheck.Text = "尺寸校对";
            this.toolbtnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnCheck.Click += new System.EventHandler(this.toolbtnCheck_Click);
            // tsbtnTechnology
            this.tsbtnTechnology.Image = global::SylaDex.Properties.Resources.技术1;
            this.tsbtnTechnology.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTechnology.Name = "tsbtnTechnology";
            this.tsbtnTechnology.Size = new System.Drawing.Size(57, 32);
            this.tsbtnTechnology.Text = "流程设置";
            this.tsbtnTechnology.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnTechnology.Click += new System.EventHandler(this.tsbtnTechnology_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            // toolbtnSave
            this.toolbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(57, 32);
            this.toolbtnSave.Text = "  保存  ";
            this.toolbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // tsbReturn
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(33, 32);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // groupBox1
            this.groupBox1.Controls.Add(this.chkAreaCheck);
            this.groupBox1.Controls.Add(this.txtCustCode);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtReceivePeople);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.groupboxMoney);
            this.groupBox1.Controls.Add(this.txtCustomerTel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnBussinessUser);
            this.groupBox1.Controls.Add(this.txtOrderBussinessUser);
            this.groupBox1.Controls.Add(this.btnAUser);
            this.groupBox1.Controls.Add(this.txtAddUser);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtOrderRemark);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtOrderAddress);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbPayment);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnCustomer);
            this.groupBox1.Controls.Add(this.txtContractCode);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.dtpEditOrderDate);
            this.groupBox1.Controls.Add(this.dtpGiveGoodsDate);
            this.groupBox1.Controls.Add(this.cmbOrderType);
            this.groupBox1.Controls.Add(this.txtCostomerName);
            this.groupBox1.Controls.Add(this.txtContractName);
            this.groupBox1.Controls.Add(this.txtOrderCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1044, 203);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // chkAreaCheck
            this.chkAreaCheck.AutoSize = true;
            this.chkAreaCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAreaCheck.Location = new System.Drawing.Point(26, 183);
            this.chkAreaCheck.Name = "chkAreaCheck";
            this.chkAreaCheck.Size = new System.Drawing.Size(216, 16);
            this.chkAreaCheck.TabIndex = 50;
            this.chkAreaCheck.Text = "单片面积不足0.3平米按0.3平米计算";
            this.chkAreaCheck.UseVisualStyleBackColor = true;
            // txtCustCode
            this.txtCustCode.Location = new System.Drawing.Point(306, 20);
            this.txtCustCode.Name = "txtCustCode";
            this.txtCustCode.Size = new System.Drawing.Size(162, 21);
            this.txtCustCode.TabIndex = 48;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(241, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 49;
            this.label27.Text = "自编号：";
            // txtReceivePeople
            this.txtReceivePeople.Location = new System.Drawing.Point(88, 90);
            this.txtReceivePeople.Name = "txtReceivePeople";
            this.txtReceivePeople.Size = new System.Drawing.Size(147, 21);
            this.txtReceivePeople.TabIndex = 47;
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(36, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 46;
            this.label26.Text = "收货人：";
            // label16
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(14, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "*";
            // label15
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(471, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 44;
            this.label15.Text = "*";
            // label14
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(14, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "*";
            // groupboxMoney
            this.groupboxMoney.Controls.Add(this.btnClear);
            this.groupboxMoney.Controls.Add(this.gridControl1);
            this.groupboxMoney.Location = new System.Drawing.Point(682, 14);
            this.groupboxMoney.Name = "groupboxMoney";
            this.groupboxMoney.Size = new System.Drawing.Size(350, 158);
            this.groupboxMoney.TabIndex = 33;
            this.groupboxMoney.TabStop = false;
            this.groupboxMoney.Text = "其他金额";
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(6, 133);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(39, 20);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // gridControl1
            this.gridControl1.DataSource = this.bindingSourceOrdeMoney;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 17);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(344, 138);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // bindingSourceOrdeMoney
            this.bindingSourceOrdeMoney.DataMember = "TSS_OrderMoney";
            this.bindingSourceOrdeMoney.DataSource = this.dS_TSS_OrderMoney1;
            // dS_TSS_OrderMoney1
            this.dS_TSS_OrderMoney1.DataSetName = "DS_TSS_OrderMoney";
            this.dS_TSS_OrderMoney1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // gridView2
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderMoneyID,
            this.colOrderMoneyMainID,
            this.colOrderMoneyName,
            this.colOrderMoneyPrice,
            this.colOrderMoneyNumber,
            this.colOrderMoney});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.PaintStyleName = "UltraFlat";
            this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView2_KeyDown);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView2_InitNewRow);
            // colOrderMoneyID
            this.colOrderMoneyID.Caption = "OrderMoneyID";
            this.colOrderMoneyID.FieldName = "OrderMoneyID";
            this.colOrderMoneyID.Name = "colOrderMoneyID";
            // colOrderMoneyMainID
            this.colOrderMoneyMainID.Caption = "OrderMainID";
            this.colOrderMoneyMainID.FieldName = "OrderMainID";
            this.colOrderMoneyMainID.Name = "colOrderMoneyMainID";
            // colOrderMoneyName
            this.colOrderMoneyName.Caption = "项目";
            this.colOrderMoneyName.FieldName = "OrderMoneyName";
            this.colOrderMoneyName.Name = "colOrderMoneyName";
            this.colOrderMoneyName.Visible = true;
            this.colOrderMoneyName.VisibleIndex = 0;
            // colOrderMoneyPrice
            this.colOrderMoneyPrice.Caption = "单价";
            this.colOrderMoneyPrice.FieldName = "OrderMoneyPrice";
            this.colOrderMoneyPrice.Name = "colOrderMoneyPrice";
            this.colOrderMoneyPrice.Visible = true;
            this.colOrderMoneyPrice.VisibleIndex = 1;
            // colOrderMoneyNumber
            this.colOrderMoneyNumber.Caption = "数量";
            this.colOrderMoneyNumber.FieldName = "OrderMoneyNumber";
            this.colOrderMoneyNumber.Name = "colOrderMoneyNumber";
            this.colOrderMoneyNumber.Visible = true;
            this.colOrderMoneyNumber.VisibleIndex = 2;
            // colOrderMoney
            this.colOrderMoney.Caption = "金额";
            this.colOrderMoney.FieldName = "OrderMoney";
            this.colOrderMoney.Name = "colOrderMoney";
            this.colOrderMoney.OptionsColumn.AllowEdit = false;
            this.colOrderMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderMoney.Visible = true;
            this.colOrderMoney.VisibleIndex = 3;
            // txtCustomerTel
            this.txtCustomerTel.Location = new System.Drawing.Point(306, 90);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(162, 21);
            this.txtCustomerTel.TabIndex = 5;
            this.txtCustomerTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerTel_KeyPress);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 42;
            this.label8.Text = "联系电话：";
            // btnBussinessUser
            this.btnBussinessUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnBussinessUser.Location = new System.Drawing.Point(639, 86);
            this.btnBussinessUser.Name = "btnBussinessUser";
            this.btnBussinessUser.Size = new System.Drawing.Size(28, 23);
            this.btnBussinessUser.TabIndex = 40;
            this.btnBussinessUser.UseVisualStyleBackColor = true;
            this.btnBussinessUser.Click += new System.EventHandler(this.btnBussinessUser_Click);
            // txtOrderBussinessUser
            this.txtOrderBussinessUser.Location = new System.Drawing.Point(545, 87);
            this.txtOrderBussinessUser.Name = "txtOrderBussinessUser";
            this.txtOrderBussinessUser.Size = new System.Drawing.Size(95, 21);
            this.txtOrderBussinessUser.TabIndex = 8;
            // btnAUser
            this.btnAUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAUser.Location = new System.Drawing.Point(639, 109);
            this.btnAUser.Name = "btnAUser";
            this.btnAUser.Size = new System.Drawing.Size(28, 23);
            this.btnAUser.TabIndex = 38;
            this.btnAUser.UseVisualStyleBackColor = true;
            this.btnAUser.Click += new System.EventHandler(this.btnAUser_Click);
            // txtAddUser
            this.txtAddUser.Location = new System.Drawing.Point(545, 110);
            this.txtAddUser.Name = "txtAddUser";
            this.txtAddUser.Size = new System.Drawing.Size(95, 21);
            this.txtAddUser.TabIndex = 9;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(483, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "制 单 人：";
            // txtOrderRemark
            this.txtOrderRemark.Location = new System.Drawing.Point(88, 135);
            this.txtOrderRemark.Multiline = true;
            this.txtOrderRemark.Name = "txtOrderRemark";
            this.txtOrderRemark.Size = new System.Drawing.Size(380, 42);
            this.txtOrderRemark.TabIndex = 12;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "备注：";
            // txtOrderAddress
            this.txtOrderAddress.Location = new System.Drawing.Point(88, 113);
            this.txtOrderAddress.Name = "txtOrderAddress";
            this.txtOrderAddress.Size = new System.Drawing.Size(380, 21);
            this.txtOrderAddress.TabIndex = 6;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "交货地址：";
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(483, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "业 务 员：";
            // cmbPayment
            this.cmbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.Location = new System.Drawing.Point(545, 65);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new System.Drawing.Size(121, 20);
            this.cmbPayment.TabIndex = 7;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(483, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "收款方式：";
            // button1
            this.button1.Image = global::SylaDex.Properties.Resources.查询2;
            this.button1.Location = new System.Drawing.Point(440, 44);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 26;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // btnCustomer
            this.btnCustomer.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnCustomer.Location = new System.Drawing.Point(440, 66);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(28, 23);
            this.btnCustomer.TabIndex = 25;
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // txtContractCode
            this.txtContractCode.Location = new System.Drawing.Point(545, 20);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.Size = new System.Drawing.Size(121, 21);
            this.txtContractCode.TabIndex = 1;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(483, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "合同编号：";
            // dtpEditOrderDate
            this.dtpEditOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEditOrderDate.Location = new System.Drawing.Point(545, 133);
            this.dtpEditOrderDate.Name = "dtpEditOrderDate";
            this.dtpEditOrderDate.Size = new System.Drawing.Size(121, 21);
            this.dtpEditOrderDate.TabIndex = 10;
            // dtpGiveGoodsDate
            this.dtpGiveGoodsDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGiveGoodsDate.Location = new System.Drawing.Point(545, 156);
            this.dtpGiveGoodsDate.Name = "dtpGiveGoodsDate";
            this.dtpGiveGoodsDate.Size = new System.Drawing.Size(121, 21);
            this.dtpGiveGoodsDate.TabIndex = 11;
            // cmbOrderType
            this.cmbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderType.FormattingEnabled = true;
            this.cmbOrderType.Location = new System.Drawing.Point(545, 43);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Size = new System.Drawing.Size(121, 20);
            this.cmbOrderType.TabIndex = 2;
            // txtCostomerName
            this.txtCostomerName.Location = new System.Drawing.Point(88, 67);
            this.txtCostomerName.Name = "txtCostomerName";
            this.txtCostomerName.Size = new System.Drawing.Size(353, 21);
            this.txtCostomerName.TabIndex = 3;
            // txtContractName
            this.txtContractName.Location = new System.Drawing.Point(88, 44);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new System.Drawing.Size(353, 21);
            this.txtContractName.TabIndex = 4;
            // txtOrderCode
            this.txtOrderCode.Location = new System.Drawing.Point(88, 20);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(147, 21);
            this.txtOrderCode.TabIndex = 0;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "客户名称：";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(483, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "订单类型：";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(483, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "下单日期：";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(483, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "交货日期：";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "项目名称：";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "订单编号：";
            // gridMain
            this.gridMain.DataSource = this.bindingSourceOrderChild;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 238);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit2});
            this.gridMain.Size = new System.Drawing.Size(1044, 384);
            this.gridMain.TabIndex = 1;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // bindingSourceOrderChild
            this.bindingSourceOrderChild.DataMember = "TSS_OrderChild";
            this.bindingSourceOrderChild.DataSource = this.dS_TSS_OrderChild1;
            // dS_TSS_OrderChild1
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // gridView1
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderChildID,
            this.colOrderChildCode,
            this.colOrderMainID,
            this.colOrderChildBuildLayer,
            this.colOrderChildShape,
            this.colProMainCode,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colSendGoodsNumber,
            this.colOrderOKNumber,
            this.colOrderChildPrice,
            this.colOrderChildR,
            this.colOrderChildPictureID,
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
            this.colOrderChildVacancyNumber,
            this.colOrderChildRemark,
            this.colOrderChildIsChecked});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.colOrderChildRealAllArea, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.colOrderChildMoneyAllArea, "")});
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.RowHeight = 22;
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp_1);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove_1);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown_1);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridView1_ShowGridMenu);
            // colOrderChildID
            this.colOrderChildID.Caption = "OrderChildID";
            this.colOrderChildID.FieldName = "OrderChildID";
            this.colOrderChildID.Name = "colOrderChildID";
            // colOrderChildCode
            this.colOrderChildCode.Caption = "OrderChildCode";
            this.colOrderChildCode.FieldName = "OrderChildCode";
            this.colOrderChildCode.Name = "colOrderChildCode";
            // colOrderMainID
            this.colOrderMainID.Caption = "订单编号";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            this.colOrderMainID.Width = 104;
            // colOrderChildBuildLayer
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.SummaryItem.DisplayFormat = "共 {0} 条记录";
            this.colOrderChildBuildLayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 0;
            this.colOrderChildBuildLayer.Width = 80;
            // colOrderChildShape
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.Visible = true;
            this.colOrderChildShape.VisibleIndex = 1;
            this.colOrderChildShape.Width = 77;
            // colProMainCode
            this.colProMainCode.Caption = "ProMainCode";
            this.colProMainCode.FieldName = "ProMainCode";
            this.colProMainCode.Name = "colProMainCode";
            // colProMainName
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.OptionsColumn.ReadOnly = true;
            this.colProMainName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 2;
            this.colProMainName.Width = 170;
            // repositoryItemButtonEdit1
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // colOrderChildWide
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.ToolTip = "水平方向的尺寸";
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 3;
            this.colOrderChildWide.Width = 52;
            // colOrderChildHight
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.ToolTip = "垂直方向的尺寸";
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 4;
            this.colOrderChildHight.Width = 49;
            // colOrderChildNumber
            this.colOrderChildNumber.Caption = "数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.SummaryItem.DisplayFormat = "{0} 片";
            this.colOrderChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 5;
            this.colOrderChildNumber.Width = 57;
            // colSendGoodsNumber
            this.colSendGoodsNumber.Caption = "SendGoodsNumber";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            // colOrderOKNumber
            this.colOrderOKNumber.Caption = "OrderOKNumber";
            this.colOrderOKNumber.FieldName = "OrderOKNumber";
            this.colOrderOKNumber.Name = "colOrderOKNumber";
            // colOrderChildPrice
            this.colOrderChildPrice.Caption = "单价";
            this.colOrderChildPrice.FieldName = "OrderChildPrice";
            this.colOrderChildPrice.Name = "colOrderChildPrice";
            this.colOrderChildPrice.Visible = true;
            this.colOrderChildPrice.VisibleIndex = 6;
            this.colOrderChildPrice.Width = 53;
            // colOrderChildR
            this.colOrderChildR.Caption = "半径";
            this.colOrderChildR.FieldName = "OrderChildR";
            this.colOrderChildR.Name = "colOrderChildR";
            this.colOrderChildR.Width = 47;
            // colOrderChildPictureID
            this.colOrderChildPictureID.Caption = "附图";
            this.colOrderChildPictureID.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colOrderChildPictureID.FieldName = "OrderChildPictureID";
            this.colOrderChildPictureID.Name = "colOrderChildPictureID";
            this.colOrderChildPictureID.Width = 54;
            // repositoryItemButtonEdit2
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // colOrderChildIrregular
            this.colOrderChildIrregular.Caption = "异型尺寸";
            this.colOrderChildIrregular.FieldName = "OrderChildIrregular";
            this.colOrderChildIrregular.Name = "colOrderChildIrregular";
            // colOrderChildRealArea
            this.colOrderChildRealArea.Caption = "实际单片面积";
            this.colOrderChildRealArea.FieldName = "OrderChildRealArea";
            this.colOrderChildRealArea.Name = "colOrderChildRealArea";
            this.colOrderChildRealArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildRealArea.OptionsColumn.ReadOnly = true;
            this.colOrderChildRealArea.Width = 57;
            // colOrderChildRealAllArea
            this.colOrderChildRealAllArea.Caption = "实际面积";
            this.colOrderChildRealAllArea.FieldName = "OrderChildRealAllArea";
            this.colOrderChildRealAllArea.Name = "colOrderChildRealAllArea";
            this.colOrderChildRealAllArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildRealAllArea.OptionsColumn.ReadOnly = true;
            this.colOrderChildRealAllArea.SummaryItem.DisplayFormat = "{0} ";
            this.colOrderChildRealAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildRealAllArea.Width = 57;
            // colOrderChildMoneyArea
            this.colOrderChildMoneyArea.Caption = "单片面积";
            this.colOrderChildMoneyArea.FieldName = "OrderChildMoneyArea";
            this.colOrderChildMoneyArea.Name = "colOrderChildMoneyArea";
            this.colOrderChildMoneyArea.ToolTip = "此列可点击右键，选择应用数学计算";
            this.colOrderChildMoneyArea.Visible = true;
            this.colOrderChildMoneyArea.VisibleIndex = 7;
            this.colOrderChildMoneyArea.Width = 63;
            // colOrderChildMoneyAllArea
            this.colOrderChildMoneyAllArea.Caption = "总面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.SummaryItem.DisplayFormat = "{0} ";
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 8;
            this.colOrderChildMoneyAllArea.Width = 61;
            // colOrderChildMoney
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.DisplayFormat.FormatString = "￥{0}";
            this.colOrderChildMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoney.SummaryItem.DisplayFormat = "￥{0}";
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Visible = true;
            this.colOrderChildMoney.VisibleIndex = 10;
            this.colOrderChildMoney.Width = 81;
            // colOrderChildGlueDeep
            this.colOrderChildGlueDeep.Caption = "胶深";
            this.colOrderChildGlueDeep.FieldName = "OrderChildGlueDeep";
            this.colOrderChildGlueDeep.Name = "colOrderChildGlueDeep";
            // colOrderChildPolishType
            this.colOrderChildPolishType.Caption = "磨边类型";
            this.colOrderChildPolishType.FieldName = "OrderChildPolishType";
            this.colOrderChildPolishType.Name = "colOrderChildPolishType";
            // colOrderChildPolishGrade
            this.colOrderChildPolishGrade.Caption = "磨边等级";
            this.colOrderChildPolishGrade.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colOrderChildPolishGrade.FieldName = "OrderChildPolishGrade";
            this.colOrderChildPolishGrade.Name = "colOrderChildPolishGrade";
            this.colOrderChildPolishGrade.Width = 60;
            // repositoryItemLookUpEdit1
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // colOrderChildPolishShape
            this.colOrderChildPolishShape.Caption = "磨边量(左右上下)";
            this.colOrderChildPolishShape.FieldName = "OrderChildPolishShape";
            this.colOrderChildPolishShape.Name = "colOrderChildPolishShape";
            this.colOrderChildPolishShape.Width = 58;
            // colOrderChildPolishLength
            this.colOrderChildPolishLength.Caption = "磨边长度";
            this.colOrderChildPolishLength.FieldName = "OrderChildPolishLength";
            this.colOrderChildPolishLength.Name = "colOrderChildPolishLength";
            this.colOrderChildPolishLength.Width = 46;
            // colOrderChildGirth
            this.colOrderChildGirth.Caption = "周长(延长米)";
            this.colOrderChildGirth.FieldName = "OrderChildGirth";
            this.colOrderChildGirth.Name = "colOrderChildGirth";
            this.colOrderChildGirth.OptionsColumn.AllowEdit = false;
            this.colOrderChildGirth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildGirth.Visible = true;
            this.colOrderChildGirth.VisibleIndex = 9;
            this.colOrderChildGirth.Width = 87;
            // colOrderChildHoleType
            this.colOrderChildHoleType.Caption = "打孔类型";
            this.colOrderChildHoleType.FieldName = "OrderChildHoleType";
            this.colOrderChildHoleType.Name = "colOrderChildHoleType";
            // colOrderChildHoleNumber
            this.colOrderChildHoleNumber.Caption = "打孔数量";
            this.colOrderChildHoleNumber.FieldName = "OrderChildHoleNumber";
            this.colOrderChildHoleNumber.Name = "colOrderChildHoleNumber";
            // colOrderChildVacancyType
            this.colOrderChildVacancyType.Caption = "挖缺类型";
            this.colOrderChildVacancyType.FieldName = "OrderChildVacancyType";
            this.colOrderChildVacancyType.Name = "colOrderChildVacancyType";
            // colOrderChildVacancyNumber
            this.colOrderChildVacancyNumber.Caption = "挖缺数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            // colOrderChildRemark
            this.colOrderChildRemark.Caption = "加工要求";
            this.colOrderChildRemark.FieldName = "OrderChildRemark";
            this.colOrderChildRemark.Name = "colOrderChildRemark";
            this.colOrderChildRemark.Visible = true;
            this.colOrderChildRemark.VisibleIndex = 11;
            this.colOrderChildRemark.Width = 133;
            // colOrderChildIsChecked
            this.colOrderChildIsChecked.Caption = "是否尺寸校对";
            this.colOrderChildIsChecked.FieldName = "OrderChildIsChecked";
            this.colOrderChildIsChecked.Name = "colOrderChildIsChecked";
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLike,
            this.toolStripMenuItemJiSuan,
            this.toolStripMenuItemAddRow,
            this.toolStripMenuItemClear,
            this.toolStripSeparator4,
            this.ToolStripMenuItemToExcel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 120);
            // toolStripMenuItemLike
            this.toolStripMenuItemLike.Image = global::SylaDex.Properties.Resources.新增;
            this.toolStripMenuItemLike.Name = "toolStripMenuItemLike";
            this.toolStripMenuItemLike.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemLike.Text = "本列设置相同值";
            this.toolStripMenuItemLike.Click += new System.EventHandler(this.toolStripMenuItemLike_Click);
            // toolStripMenuItemJiSuan
            this.toolStripMenuItemJiSuan.Image = global::SylaDex.Properties.Resources.@new;
            this.toolStripMenuItemJiSuan.Name = "toolStripMenuItemJiSuan";
            this.toolStripMenuItemJiSuan.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemJiSuan.Text = "本列应用数学计算";
            this.toolStripMenuItemJiSuan.Click += new System.EventHandler(this.toolStripMenuItemJiSuan_Click);
            // toolStripMenuItemAddRow
            this.toolStripMenuItemAddRow.Image = global::SylaDex.Properties.Resources.add;
            this.toolStripMenuItemAddRow.Name = "toolStripMenuItemAddRow";
            this.toolStripMenuItemAddRow.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemAddRow.Text = "插入行";
            this.toolStripMenuItemAddRow.Click += new System.EventHandler(this.toolStripMenuItemAddRow_Click);
            // toolStripMenuItemClear
            this.toolStripMenuItemClear.Image = global::SylaDex.Properties.Resources.删除;
            this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            this.toolStripMenuItemClear.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemClear.Text = "删除选中行";
            this.toolStripMenuItemClear.Click += new System.EventHandler(this.toolStripMenuItemClear_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // ToolStripMenuItemToExcel
            this.ToolStripMenuItemToExcel.Image = global::SylaDex.Properties.Resources.excel;
            this.ToolStripMenuItemToExcel.Name = "ToolStripMenuItemToExcel";
            this.ToolStripMenuItemToExcel.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItemToExcel.Text = "导出到Excel";
            this.ToolStripMenuItemToExcel.Click += new System.EventHandler(this.ToolStripMenuItemToExcel_Click);
            // panelJiSuan
            this.panelJiSuan.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panelJiSuan.Controls.Add(this.rabtnAdd);
            this.panelJiSuan.Controls.Add(this.radioJian);
            this.panelJiSuan.Controls.Add(this.rabtnCheng);
            this.panelJiSuan.Controls.Add(this.radioChu);
            this.panelJiSuan.Controls.Add(this.txtJiSuan);
            this.panelJiSuan.Controls.Add(this.btnJiSuanCancel);
            this.panelJiSuan.Controls.Add(this.btnJiSuanOK);
            this.panelJiSuan.Location = new System.Drawing.Point(705, 302);
            this.panelJiSuan.Name = "panelJiSuan";
            this.panelJiSuan.Size = new System.Drawing.Size(149, 76);
            this.panelJiSuan.TabIndex = 3;
            // rabtnAdd
            this.rabtnAdd.AutoSize = true;
            this.rabtnAdd.Location = new System.Drawing.Point(5, 3);
            this.rabtnAdd.Name = "rabtnAdd";
            this.rabtnAdd.Size = new System.Drawing.Size(29, 16);
            this.rabtnAdd.TabIndex = 4;
            this.rabtnAdd.TabStop = true;
            this.rabtnAdd.Text = "+";
            this.rabtnAdd.UseVisualStyleBackColor = true;
            // radioJian
            this.radioJian.AutoSize = true;
            this.radioJian.Location = new System.Drawing.Point(39, 3);
            this.radioJian.Name = "radioJian";
            this.radioJian.Size = new System.Drawing.Size(29, 16);
            this.radioJian.TabIndex = 5;
            this.radioJian.TabStop = true;
            this.radioJian.Text = "-";
            this.radioJian.UseVisualStyleBackColor = true;
            // rabtnCheng
            this.rabtnCheng.AutoSize = true;
            this.rabtnCheng.Location = new System.Drawing.Point(73, 3);
            this.rabtnCheng.Name = "rabtnCheng";
            this.rabtnCheng.Size = new System.Drawing.Size(35, 16);
            this.rabtnCheng.TabIndex = 6;
            this.rabtnCheng.TabStop = true;
            this.rabtnCheng.Text = "×";
            this.rabtnCheng.UseVisualStyleBackColor = true;
            // radioChu
            this.radioChu.AutoSize = true;
            this.radioChu.Location = new System.Drawing.Point(113, 3);
            this.radioChu.Name = "radioChu";
            this.radioChu.Size = new System.Drawing.Size(35, 16);
            this.radioChu.TabIndex = 7;
            this.radioChu.TabStop = true;
            this.radioChu.Text = "÷";
            this.radioChu.UseVisualStyleBackColor = true;
            // txtJiSuan
            this.txtJiSuan.Location = new System.Drawing.Point(4, 22);
            this.txtJiSuan.Name = "txtJiSuan";
            this.txtJiSuan.Size = new System.Drawing.Size(139, 21);
            this.txtJiSuan.TabIndex = 1;
            this.txtJiSuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJiSuan_KeyDown);
            // btnJiSuanCancel
            this.btnJiSuanCancel.Location = new System.Drawing.Point(93, 47);
            this.btnJiSuanCancel.Name = "btnJiSuanCancel";
            this.btnJiSuanCancel.Size = new System.Drawing.Size(50, 23);
            this.btnJiSuanCancel.TabIndex = 3;
            this.btnJiSuanCancel.Text = "取消";
            this.btnJiSuanCancel.UseVisualStyleBackColor = true;
            this.btnJiSuanCancel.Click += new System.EventHandler(this.btnJiSuanCancel_Click);
            // btnJiSuanOK
            this.btnJiSuanOK.Location = new System.Drawing.Point(4, 47);
            this.btnJiSuanOK.Name = "btnJiSuanOK";
            this.btnJiSuanOK.Size = new System.Drawing.Size(54, 23);
            this.btnJiSuanOK.TabIndex = 2;
            this.btnJiSuanOK.Text = "计算";
            this.btnJiSuanOK.UseVisualStyleBackColor = true;
            this.btnJiSuanOK.Click += new System.EventHandler(this.btnJiSuanOK_Click);
            // dS_TSS_OrderChildBar1
            this.dS_TSS_OrderChildBar1.DataSetName = "DS_TSS_OrderChildBar";
            this.dS_TSS_OrderChildBar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // panelsetTech
            this.panelsetTech.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panelsetTech.Controls.Add(this.groupBox2);
            this.panelsetTech.Location = new System.Drawing.Point(900, 252);
            this.panelsetTech.Name = "panelsetTech";
            this.panelsetTech.Size = new System.Drawing.Size(239, 225);
            this.panelsetTech.TabIndex = 68;
            this.panelsetTech.VisibleChanged += new System.EventHandler(this.panelsetTech_VisibleChanged);
            // groupBox2
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.lblup);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.cmbYuShe);
            this.groupBox2.Controls.Add(this.btnSetClose);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.UpDownAll);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.UpDownDown);
            this.groupBox2.Controls.Add(this.UpDownUp);
            this.groupBox2.Controls.Add(this.UpDownRight);
            this.groupBox2.Controls.Add(this.UpDownLeft);
            this.groupBox2.Location = new System.Drawing.Point(3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 219);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(2, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "预设：";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(9, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(38, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // label25
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label25.Location = new System.Drawing.Point(11, 180);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(209, 12);
            this.label25.TabIndex = 15;
            this.label25.Text = "—————————————————";
            // lblup
            this.lblup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblup.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblup.Location = new System.Drawing.Point(69, 70);
            this.lblup.Name = "lblup";
            this.lblup.Size = new System.Drawing.Size(94, 0);
            this.lblup.TabIndex = 17;
            this.lblup.Text = "———————————";
            // label24
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label24.Location = new System.Drawing.Point(11, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(209, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "—————————————————";
            // panel3
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.lblleft);
            this.panel3.Controls.Add(this.lbldown);
            this.panel3.Controls.Add(this.lbluplbl);
            this.panel3.Location = new System.Drawing.Point(68, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 81);
            this.panel3.TabIndex = 16;
            // label17
            this.label17.ForeColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(87, -5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(10, 99);
            this.label17.TabIndex = 20;
            this.label17.Text = "|||||||||||||||||";
            // lblleft
            this.lblleft.ForeColor = System.Drawing.Color.Transparent;
            this.lblleft.Location = new System.Drawing.Point(-4, 0);
            this.lblleft.Name = "lblleft";
            this.lblleft.Size = new System.Drawing.Size(10, 99);
            this.lblleft.TabIndex = 19;
            this.lblleft.Text = "|||||||||||||||||";
            // lbldown
            this.lbldown.AutoSize = true;
            this.lbldown.ForeColor = System.Drawing.Color.Transparent;
            this.lbldown.Location = new System.Drawing.Point(-61, 71);
            this.lbldown.Name = "lbldown";
            this.lbldown.Size = new System.Drawing.Size(209, 12);
            this.lbldown.TabIndex = 19;
            this.lbldown.Text = "—————————————————";
            // lbluplbl
            this.lbluplbl.AutoSize = true;
            this.lbluplbl.ForeColor = System.Drawing.Color.Transparent;
            this.lbluplbl.Location = new System.Drawing.Point(-54, -5);
            this.lbluplbl.Name = "lbluplbl";
            this.lbluplbl.Size = new System.Drawing.Size(209, 12);
            this.lbluplbl.TabIndex = 19;
            this.lbluplbl.Text = "—————————————————";
            // cmbYuShe
            this.cmbYuShe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYuShe.FormattingEnabled = true;
            this.cmbYuShe.Items.AddRange(new object[] {
            "    ",
            "磨四边1",
            "二短一长1",
            "二长一短1",
            "一长一短1",
            "一长1",
            "一短1",
            "二长1",
            "二短1",
            "磨四边1.5",
            "二短一长1.5",
            "二长一短1.5",
            "一长一短1.5",
            "一长1.5",
            "一短1.5",
            "二长1.5",
            "二短1.5",
            "磨四边2",
            "二短一长2",
            "二长一短2",
            "一长一短2",
            "一长2",
            "一短2",
            "二长2",
            "二短2"});
            this.cmbYuShe.Location = new System.Drawing.Point(43, 13);
            this.cmbYuShe.Name = "cmbYuShe";
            this.cmbYuShe.Size = new System.Drawing.Size(163, 20);
            this.cmbYuShe.TabIndex = 1;
            this.cmbYuShe.SelectedIndexChanged += new System.EventHandler(this.cmbYuShe_SelectedIndexChanged);
            // btnSetClose
            this.btnSetClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetClose.ForeColor = System.Drawing.Color.Black;
            this.btnSetClose.Image = global::SylaDex.Properties.Resources.close;
            this.btnSetClose.Location = new System.Drawing.Point(215, 2);
            this.btnSetClose.Name = "btnSetClose";
            this.btnSetClose.Size = new System.Drawing.Size(17, 18);
            this.btnSetClose.TabIndex = 13;
            this.btnSetClose.UseVisualStyleBackColor = true;
            this.btnSetClose.Click += new System.EventHandler(this.btnSetClose_Click);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(59, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "上边：";
            // UpDownAll
            this.UpDownAll.DecimalPlaces = 1;
            this.UpDownAll.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.UpDownAll.Location = new System.Drawing.Point(159, 193);
            this.UpDownAll.Name = "UpDownAll";
            this.UpDownAll.Size = new System.Drawing.Size(48, 21);
            this.UpDownAll.TabIndex = 12;
            this.UpDownAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpDownAll.ValueChanged += new System.EventHandler(this.UpDownAll_ValueChanged);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 93);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = "左边：";
            // label18
            this.label18.Image = global::SylaDex.Properties.Resources.尺寸_上下左右相同;
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(88, 191);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 27);
            this.label18.TabIndex = 11;
            this.label18.Text = "四边相同：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(169, 93);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "右边：";
            // button2
            this.button2.Location = new System.Drawing.Point(49, 192);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(38, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "清除";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(59, 161);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 5;
            this.label19.Text = "下边：";
            // UpDownDown
            this.UpDownDown.DecimalPlaces = 1;
            this.UpDownDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.UpDownDown.Location = new System.Drawing.Point(101, 158);
            this.UpDownDown.Name = "UpDownDown";
            this.UpDownDown.Size = new System.Drawing.Size(48, 21);
            this.UpDownDown.TabIndex = 9;
            this.UpDownDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // UpDownUp
            this.UpDownUp.DecimalPlaces = 1;
            this.UpDownUp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.UpDownUp.Location = new System.Drawing.Point(101, 45);
            this.UpDownUp.Name = "UpDownUp";
            this.UpDownUp.Size = new System.Drawing.Size(48, 21);
            this.UpDownUp.TabIndex = 6;
            this.UpDownUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // UpDownRight
            this.UpDownRight.DecimalPlaces = 1;
            this.UpDownRight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.UpDownRight.Location = new System.Drawing.Point(170, 108);
            this.UpDownRight.Name = "UpDownRight";
            this.UpDownRight.Size = new System.Drawing.Size(48, 21);
            this.UpDownRight.TabIndex = 8;
            this.UpDownRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // UpDownLeft
            this.UpDownLeft.DecimalPlaces = 1;
            this.UpDownLeft.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.UpDownLeft.Location = new System.Drawing.Point(11, 108);
            this.UpDownLeft.Name = "UpDownLeft";
            this.UpDownLeft.Size = new System.Drawing.Size(48, 21);
            this.UpDownLeft.TabIndex = 7;
            this.UpDownLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // dS_TSS_OrderMain1
            this.dS_TSS_OrderMain1.DataSetName = "DS_TSS_OrderMain";
            this.dS_TSS_OrderMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // FrmOrderEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1044, 622);
            this.Controls.Add(this.panelsetTech);
            this.Controls.Add(this.panelJiSuan);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOrderEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑订单";
            this.Load += new System.EventHandler(this.FrmOrderEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupboxMoney.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrdeMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMoney1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelJiSuan.ResumeLayout(false);
            this.panelJiSuan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChildBar1)).EndInit();
            this.panelsetTech.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolGetExcelmode;
        private System.Windows.Forms.ToolStripButton toolFromExcel;
        private System.Windows.Forms.ToolStripButton toolbtnCheck;
        private System.Windows.Forms.ToolStripButton tsbtnTechnology;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAreaCheck;
        private System.Windows.Forms.TextBox txtCustCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtReceivePeople;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupboxMoney;
        private System.Windows.Forms.Button btnClear;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSourceOrdeMoney;
        private SylaDex.Entity.DS_TSS_OrderMoney dS_TSS_OrderMoney1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoney;
        private System.Windows.Forms.TextBox txtCustomerTel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnBussinessUser;
        private System.Windows.Forms.TextBox txtOrderBussinessUser;
        private System.Windows.Forms.Button btnAUser;
        private System.Windows.Forms.TextBox txtAddUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOrderRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOrderAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPayment;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.TextBox txtContractCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpEditOrderDate;
        private System.Windows.Forms.DateTimePicker dtpGiveGoodsDate;
        private System.Windows.Forms.ComboBox cmbOrderType;
        private System.Windows.Forms.TextBox txtCostomerName;
        private System.Windows.Forms.TextBox txtContractName;
        private System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private System.Windows.Forms.BindingSource bindingSourceOrderChild;
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildBuildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildShape;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWide;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOKNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildR;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPictureID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildIrregular;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGlueDeep;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishGrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishShape;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishLength;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGirth;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildIsChecked;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLike;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJiSuan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddRow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemToExcel;
        private System.Windows.Forms.Panel panelJiSuan;
        private System.Windows.Forms.RadioButton rabtnAdd;
        private System.Windows.Forms.RadioButton radioJian;
        private System.Windows.Forms.RadioButton rabtnCheng;
        private System.Windows.Forms.RadioButton radioChu;
        private System.Windows.Forms.TextBox txtJiSuan;
        private System.Windows.Forms.Button btnJiSuanCancel;
        private System.Windows.Forms.Button btnJiSuanOK;
        private SylaDex.Entity.DS_TSS_OrderChildBar dS_TSS_OrderChildBar1;
        private System.Windows.Forms.Panel panelsetTech;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblup;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblleft;
        private System.Windows.Forms.Label lbldown;
        private System.Windows.Forms.Label lbluplbl;
        private System.Windows.Forms.ComboBox cmbYuShe;
        private System.Windows.Forms.Button btnSetClose;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown UpDownAll;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown UpDownDown;
        private System.Windows.Forms.NumericUpDown UpDownUp;
        private System.Windows.Forms.NumericUpDown UpDownRight;
        private System.Windows.Forms.NumericUpDown UpDownLeft;
        private SylaDex.Entity.DS_TSS_OrderMain dS_TSS_OrderMain1;
    }
}
