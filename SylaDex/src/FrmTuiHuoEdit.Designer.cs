namespace SylaDex
{
    partial class FrmTuiHuoEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtTuiHuoUser = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSendAll = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTuiHuoTel = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTuiHuoPeople = new System.Windows.Forms.TextBox();
            this.btnControntName = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtContrName = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBussinessUser = new System.Windows.Forms.Button();
            this.txtBussinessUser = new System.Windows.Forms.TextBox();
            this.dtpSendGoodsDate = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTuiHuoCode = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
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
            this.colOrderChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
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
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1092, 35);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(57, 32);
            this.tsbtnSave.Text = "  保存  ";
            this.tsbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(45, 32);
            this.tsbReturn.Text = " 退出 ";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.txtTuiHuoUser);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnSendAll);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtTuiHuoTel);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtTuiHuoPeople);
            this.groupBox1.Controls.Add(this.btnControntName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtContrName);
            this.groupBox1.Controls.Add(this.txtCustomerName);
            this.groupBox1.Controls.Add(this.btnCustomer);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnBussinessUser);
            this.groupBox1.Controls.Add(this.txtBussinessUser);
            this.groupBox1.Controls.Add(this.dtpSendGoodsDate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtOrderCode);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTuiHuoCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 146);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(421, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 92;
            this.label7.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(4, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 91;
            this.label5.Text = "*";
            // 
            // button1
            // 
            this.button1.Image = global::SylaDex.Properties.Resources.查询2;
            this.button1.Location = new System.Drawing.Point(578, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 90;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtTuiHuoUser
            // 
            this.txtTuiHuoUser.Location = new System.Drawing.Point(484, 21);
            this.txtTuiHuoUser.Name = "txtTuiHuoUser";
            this.txtTuiHuoUser.Size = new System.Drawing.Size(95, 21);
            this.txtTuiHuoUser.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(431, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 88;
            this.label4.Text = "经手人：";
            // 
            // btnSendAll
            // 
            this.btnSendAll.Location = new System.Drawing.Point(6, 116);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(95, 24);
            this.btnSendAll.TabIndex = 87;
            this.btnSendAll.Text = "全部退货/取消";
            this.btnSendAll.UseVisualStyleBackColor = true;
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(275, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 86;
            this.label6.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(317, 107);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(495, 21);
            this.txtRemark.TabIndex = 85;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(626, 83);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 83;
            this.label21.Text = "联系方式：";
            // 
            // txtTuiHuoTel
            // 
            this.txtTuiHuoTel.Location = new System.Drawing.Point(691, 79);
            this.txtTuiHuoTel.Name = "txtTuiHuoTel";
            this.txtTuiHuoTel.Size = new System.Drawing.Size(121, 21);
            this.txtTuiHuoTel.TabIndex = 84;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(638, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 81;
            this.label20.Text = "退货人：";
            // 
            // txtTuiHuoPeople
            // 
            this.txtTuiHuoPeople.Location = new System.Drawing.Point(691, 51);
            this.txtTuiHuoPeople.Name = "txtTuiHuoPeople";
            this.txtTuiHuoPeople.Size = new System.Drawing.Size(121, 21);
            this.txtTuiHuoPeople.TabIndex = 82;
            // 
            // btnControntName
            // 
            this.btnControntName.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnControntName.Location = new System.Drawing.Point(578, 78);
            this.btnControntName.Name = "btnControntName";
            this.btnControntName.Size = new System.Drawing.Size(28, 23);
            this.btnControntName.TabIndex = 80;
            this.btnControntName.UseVisualStyleBackColor = true;
            this.btnControntName.Click += new System.EventHandler(this.btnControntName_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 75;
            this.label2.Text = "项目名称：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(251, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 77;
            this.label10.Text = "客户名称：";
            // 
            // txtContrName
            // 
            this.txtContrName.Location = new System.Drawing.Point(317, 79);
            this.txtContrName.Name = "txtContrName";
            this.txtContrName.Size = new System.Drawing.Size(262, 21);
            this.txtContrName.TabIndex = 76;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(317, 51);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(262, 21);
            this.txtCustomerName.TabIndex = 78;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnCustomer.Location = new System.Drawing.Point(578, 50);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(28, 23);
            this.btnCustomer.TabIndex = 79;
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(240, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 72;
            this.label19.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(252, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 70;
            this.label3.Text = "退货日期：";
            // 
            // btnBussinessUser
            // 
            this.btnBussinessUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnBussinessUser.Location = new System.Drawing.Point(785, 20);
            this.btnBussinessUser.Name = "btnBussinessUser";
            this.btnBussinessUser.Size = new System.Drawing.Size(28, 23);
            this.btnBussinessUser.TabIndex = 74;
            this.btnBussinessUser.UseVisualStyleBackColor = true;
            this.btnBussinessUser.Click += new System.EventHandler(this.btnBussinessUser_Click);
            // 
            // txtBussinessUser
            // 
            this.txtBussinessUser.Location = new System.Drawing.Point(691, 21);
            this.txtBussinessUser.Name = "txtBussinessUser";
            this.txtBussinessUser.Size = new System.Drawing.Size(95, 21);
            this.txtBussinessUser.TabIndex = 73;
            // 
            // dtpSendGoodsDate
            // 
            this.dtpSendGoodsDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSendGoodsDate.Location = new System.Drawing.Point(317, 21);
            this.dtpSendGoodsDate.Name = "dtpSendGoodsDate";
            this.dtpSendGoodsDate.Size = new System.Drawing.Size(90, 21);
            this.dtpSendGoodsDate.TabIndex = 69;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(638, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 71;
            this.label13.Text = "业务员：";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(97, 47);
            this.txtOrderCode.Multiline = true;
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.ReadOnly = true;
            this.txtOrderCode.Size = new System.Drawing.Size(135, 69);
            this.txtOrderCode.TabIndex = 66;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(16, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 68;
            this.label17.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 67;
            this.label11.Text = "订单编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "退货单编号：";
            // 
            // txtTuiHuoCode
            // 
            this.txtTuiHuoCode.Location = new System.Drawing.Point(97, 20);
            this.txtTuiHuoCode.Name = "txtTuiHuoCode";
            this.txtTuiHuoCode.ReadOnly = true;
            this.txtTuiHuoCode.Size = new System.Drawing.Size(135, 21);
            this.txtTuiHuoCode.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMain);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1092, 392);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "退货明细";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridMain.Size = new System.Drawing.Size(1086, 372);
            this.gridMain.TabIndex = 19;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colOrderChildRemark,
            this.colOrderChildPrice});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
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
            this.colOrderChildWide.Width = 52;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.OptionsColumn.AllowEdit = false;
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 5;
            this.colOrderChildHight.Width = 54;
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
            this.colOrderOKNumber.Caption = "入库数量";
            this.colOrderOKNumber.FieldName = "OrderOKNumber";
            this.colOrderOKNumber.Name = "colOrderOKNumber";
            this.colOrderOKNumber.OptionsColumn.AllowEdit = false;
            this.colOrderOKNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colOrderChildVacancyNumber
            // 
            this.colOrderChildVacancyNumber.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colOrderChildVacancyNumber.AppearanceCell.Options.UseBackColor = true;
            this.colOrderChildVacancyNumber.Caption = "已发货数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.OptionsColumn.AllowEdit = false;
            this.colOrderChildVacancyNumber.Visible = true;
            this.colOrderChildVacancyNumber.VisibleIndex = 7;
            // 
            // colSendGoodsNumber
            // 
            this.colSendGoodsNumber.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.colSendGoodsNumber.AppearanceCell.Options.UseBackColor = true;
            this.colSendGoodsNumber.AppearanceHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colSendGoodsNumber.AppearanceHeader.Options.UseBackColor = true;
            this.colSendGoodsNumber.Caption = "退货数量";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            this.colSendGoodsNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSendGoodsNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSendGoodsNumber.Visible = true;
            this.colSendGoodsNumber.VisibleIndex = 8;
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
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "退货面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 9;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "退货金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Visible = true;
            this.colOrderChildMoney.VisibleIndex = 11;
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
            this.colOrderChildRemark.Caption = "备注";
            this.colOrderChildRemark.FieldName = "OrderChildRemark";
            this.colOrderChildRemark.Name = "colOrderChildRemark";
            this.colOrderChildRemark.OptionsColumn.AllowEdit = false;
            this.colOrderChildRemark.Visible = true;
            this.colOrderChildRemark.VisibleIndex = 12;
            this.colOrderChildRemark.Width = 76;
            // 
            // colOrderChildPrice
            // 
            this.colOrderChildPrice.Caption = "单价";
            this.colOrderChildPrice.FieldName = "OrderChildPrice";
            this.colOrderChildPrice.Name = "colOrderChildPrice";
            this.colOrderChildPrice.OptionsColumn.AllowEdit = false;
            this.colOrderChildPrice.Visible = true;
            this.colOrderChildPrice.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // FrmTuiHuoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 573);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmTuiHuoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退货单";
            this.Load += new System.EventHandler(this.FrmTuiHuoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTuiHuoTel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTuiHuoPeople;
        private System.Windows.Forms.Button btnControntName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtContrName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBussinessUser;
        private System.Windows.Forms.TextBox txtBussinessUser;
        private System.Windows.Forms.DateTimePicker dtpSendGoodsDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTuiHuoCode;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOKNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsNumber;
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
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Button btnSendAll;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtTuiHuoUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
    }
}
