namespace SylaDex
{
    partial class FrmFoundationInEdit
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkShelfYJ = new System.Windows.Forms.CheckBox();
            this.gbShelfYj = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtShelfYJ = new System.Windows.Forms.TextBox();
            this.txtShelfNumber = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSheflDJ = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.btnSelectCarCode = new System.Windows.Forms.Button();
            this.txtCarCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnDeleteCount = new System.Windows.Forms.Button();
            this.btnAddCount = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSUser = new System.Windows.Forms.Button();
            this.txtBusinessUser = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSupper = new System.Windows.Forms.Button();
            this.dtpFounInDate = new System.Windows.Forms.DateTimePicker();
            this.cmbInvoiceType = new System.Windows.Forms.ComboBox();
            this.txtSupperName = new System.Windows.Forms.TextBox();
            this.txtFounRemark = new System.Windows.Forms.TextBox();
            this.txtFounInCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TFF_FoundationStoreChild1 = new SylaDex.Entity.DS_TFF_FoundationStoreChild();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFounInChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildFounID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildFounName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFounInChildUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildRice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildLoadMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildSendMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildStoreMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildAllMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dS_TFF_FoundationStoreMain1 = new SylaDex.Entity.DS_TFF_FoundationStoreMain();
            this.dS_TFF_FounStore1 = new SylaDex.Entity.DS_TFF_FounStore();
            this.groupBox1.SuspendLayout();
            this.gbShelfYj.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FounStore1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkShelfYJ);
            this.groupBox1.Controls.Add(this.gbShelfYj);
            this.groupBox1.Controls.Add(this.txtDriver);
            this.groupBox1.Controls.Add(this.btnSelectCarCode);
            this.groupBox1.Controls.Add(this.txtCarCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnDeleteCount);
            this.groupBox1.Controls.Add(this.btnAddCount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSUser);
            this.groupBox1.Controls.Add(this.txtBusinessUser);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbStore);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnSupper);
            this.groupBox1.Controls.Add(this.dtpFounInDate);
            this.groupBox1.Controls.Add(this.cmbInvoiceType);
            this.groupBox1.Controls.Add(this.txtSupperName);
            this.groupBox1.Controls.Add(this.txtFounRemark);
            this.groupBox1.Controls.Add(this.txtFounInCode);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(982, 155);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkShelfYJ
            // 
            this.chkShelfYJ.AutoSize = true;
            this.chkShelfYJ.Location = new System.Drawing.Point(764, 49);
            this.chkShelfYJ.Name = "chkShelfYJ";
            this.chkShelfYJ.Size = new System.Drawing.Size(72, 16);
            this.chkShelfYJ.TabIndex = 51;
            this.chkShelfYJ.Text = "架子押金";
            this.chkShelfYJ.UseVisualStyleBackColor = true;
            this.chkShelfYJ.CheckedChanged += new System.EventHandler(this.chkShelfYJ_CheckedChanged);
            // 
            // gbShelfYj
            // 
            this.gbShelfYj.Controls.Add(this.label21);
            this.gbShelfYj.Controls.Add(this.label20);
            this.gbShelfYj.Controls.Add(this.label19);
            this.gbShelfYj.Controls.Add(this.txtShelfYJ);
            this.gbShelfYj.Controls.Add(this.txtShelfNumber);
            this.gbShelfYj.Controls.Add(this.label18);
            this.gbShelfYj.Controls.Add(this.label16);
            this.gbShelfYj.Controls.Add(this.txtSheflDJ);
            this.gbShelfYj.Controls.Add(this.label17);
            this.gbShelfYj.Location = new System.Drawing.Point(760, 49);
            this.gbShelfYj.Name = "gbShelfYj";
            this.gbShelfYj.Size = new System.Drawing.Size(158, 93);
            this.gbShelfYj.TabIndex = 50;
            this.gbShelfYj.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(135, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 53;
            this.label21.Text = "个";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(135, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 52;
            this.label20.Text = "元";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(135, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 51;
            this.label19.Text = "元";
            // 
            // txtShelfYJ
            // 
            this.txtShelfYJ.Location = new System.Drawing.Point(74, 64);
            this.txtShelfYJ.Name = "txtShelfYJ";
            this.txtShelfYJ.Size = new System.Drawing.Size(57, 21);
            this.txtShelfYJ.TabIndex = 50;
            this.txtShelfYJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShelfYJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShelfYJ_KeyPress);
            // 
            // txtShelfNumber
            // 
            this.txtShelfNumber.Location = new System.Drawing.Point(74, 20);
            this.txtShelfNumber.Name = "txtShelfNumber";
            this.txtShelfNumber.Size = new System.Drawing.Size(57, 21);
            this.txtShelfNumber.TabIndex = 46;
            this.txtShelfNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShelfNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShelfNumber_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 49;
            this.label18.Text = "总押金：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "架子数：";
            // 
            // txtSheflDJ
            // 
            this.txtSheflDJ.Location = new System.Drawing.Point(74, 42);
            this.txtSheflDJ.Name = "txtSheflDJ";
            this.txtSheflDJ.Size = new System.Drawing.Size(57, 21);
            this.txtSheflDJ.TabIndex = 48;
            this.txtSheflDJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSheflDJ.Leave += new System.EventHandler(this.txtSheflDJ_Leave);
            this.txtSheflDJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSheflDJ_KeyPress);
            this.txtSheflDJ.Enter += new System.EventHandler(this.txtSheflDJ_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 47;
            this.label17.Text = "单价：";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(380, 99);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(121, 21);
            this.txtDriver.TabIndex = 42;
            // 
            // btnSelectCarCode
            // 
            this.btnSelectCarCode.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSelectCarCode.Location = new System.Drawing.Point(288, 98);
            this.btnSelectCarCode.Name = "btnSelectCarCode";
            this.btnSelectCarCode.Size = new System.Drawing.Size(28, 23);
            this.btnSelectCarCode.TabIndex = 44;
            this.btnSelectCarCode.UseVisualStyleBackColor = true;
            this.btnSelectCarCode.Click += new System.EventHandler(this.btnSelectCarCode_Click);
            // 
            // txtCarCode
            // 
            this.txtCarCode.Location = new System.Drawing.Point(155, 99);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Size = new System.Drawing.Size(135, 21);
            this.txtCarCode.TabIndex = 41;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(109, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "车号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(334, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 40;
            this.label15.Text = "司机：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(542, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 34;
            this.label12.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(531, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 33;
            this.label10.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(88, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(88, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "*";
            // 
            // btnDeleteCount
            // 
            this.btnDeleteCount.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDeleteCount.Location = new System.Drawing.Point(30, 127);
            this.btnDeleteCount.Name = "btnDeleteCount";
            this.btnDeleteCount.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteCount.TabIndex = 22;
            this.btnDeleteCount.UseVisualStyleBackColor = true;
            this.btnDeleteCount.Click += new System.EventHandler(this.btmDeleteCount_Click);
            // 
            // btnAddCount
            // 
            this.btnAddCount.Image = global::SylaDex.Properties.Resources.add;
            this.btnAddCount.Location = new System.Drawing.Point(-1, 127);
            this.btnAddCount.Name = "btnAddCount";
            this.btnAddCount.Size = new System.Drawing.Size(28, 23);
            this.btnAddCount.TabIndex = 21;
            this.btnAddCount.UseVisualStyleBackColor = true;
            this.btnAddCount.Click += new System.EventHandler(this.btnAddCount_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(298, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "---------------------------------------------";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(376, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.TabIndex = 29;
            this.label3.Text = "原片入库单";
            // 
            // btnSUser
            // 
            this.btnSUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSUser.Location = new System.Drawing.Point(706, 46);
            this.btnSUser.Name = "btnSUser";
            this.btnSUser.Size = new System.Drawing.Size(28, 23);
            this.btnSUser.TabIndex = 28;
            this.btnSUser.UseVisualStyleBackColor = true;
            this.btnSUser.Click += new System.EventHandler(this.btnSUser_Click);
            // 
            // txtBusinessUser
            // 
            this.txtBusinessUser.Location = new System.Drawing.Point(604, 47);
            this.txtBusinessUser.Name = "txtBusinessUser";
            this.txtBusinessUser.Size = new System.Drawing.Size(106, 21);
            this.txtBusinessUser.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(542, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "业务员：";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(604, 99);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(130, 20);
            this.cmbStore.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(554, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "仓库：";
            // 
            // btnSupper
            // 
            this.btnSupper.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSupper.Location = new System.Drawing.Point(473, 73);
            this.btnSupper.Name = "btnSupper";
            this.btnSupper.Size = new System.Drawing.Size(28, 23);
            this.btnSupper.TabIndex = 20;
            this.btnSupper.UseVisualStyleBackColor = true;
            this.btnSupper.Click += new System.EventHandler(this.btnSupper_Click);
            // 
            // dtpFounInDate
            // 
            this.dtpFounInDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFounInDate.Location = new System.Drawing.Point(380, 47);
            this.dtpFounInDate.Name = "dtpFounInDate";
            this.dtpFounInDate.Size = new System.Drawing.Size(121, 21);
            this.dtpFounInDate.TabIndex = 0;
            // 
            // cmbInvoiceType
            // 
            this.cmbInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceType.FormattingEnabled = true;
            this.cmbInvoiceType.Location = new System.Drawing.Point(604, 74);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Size = new System.Drawing.Size(130, 20);
            this.cmbInvoiceType.TabIndex = 3;
            // 
            // txtSupperName
            // 
            this.txtSupperName.Location = new System.Drawing.Point(155, 74);
            this.txtSupperName.Name = "txtSupperName";
            this.txtSupperName.Size = new System.Drawing.Size(322, 21);
            this.txtSupperName.TabIndex = 2;
            // 
            // txtFounRemark
            // 
            this.txtFounRemark.Location = new System.Drawing.Point(155, 123);
            this.txtFounRemark.Name = "txtFounRemark";
            this.txtFounRemark.Size = new System.Drawing.Size(346, 21);
            this.txtFounRemark.TabIndex = 4;
            // 
            // txtFounInCode
            // 
            this.txtFounInCode.Location = new System.Drawing.Point(155, 47);
            this.txtFounInCode.Name = "txtFounInCode";
            this.txtFounInCode.Size = new System.Drawing.Size(135, 21);
            this.txtFounInCode.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(97, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "供应商：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(318, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "开票日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "发票类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(97, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备  注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单据号：";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(49, 22);
            this.toolbtnUpdate.Text = "修改";
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.toolbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(982, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(49, 22);
            this.toolbtnSave.Text = "保存";
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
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
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "EmbeddedNavigator";
            this.gridMain.Location = new System.Drawing.Point(0, 180);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridMain.Size = new System.Drawing.Size(982, 353);
            this.gridMain.TabIndex = 15;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TFF_FoundationStoreChild";
            this.bindingSource1.DataSource = this.dS_TFF_FoundationStoreChild1;
            // 
            // dS_TFF_FoundationStoreChild1
            // 
            this.dS_TFF_FoundationStoreChild1.DataSetName = "DS_TFF_FoundationStoreChild";
            this.dS_TFF_FoundationStoreChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFounInChildID,
            this.colFounInChildCode,
            this.colFounInMainID,
            this.colFounInChildFounID,
            this.colFounInChildFounName,
            this.colFounInChildUnit,
            this.colFounInChildNumber,
            this.colFounInChildRice,
            this.colFounInChildUnitPrice,
            this.colFounInChildLoadMoney,
            this.colFounInChildSendMoney,
            this.colFounInChildStoreMoney,
            this.colFounInChildAllMoney,
            this.colFounInChildRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colFounInChildID
            // 
            this.colFounInChildID.Caption = "FounInChildID";
            this.colFounInChildID.FieldName = "FounInChildID";
            this.colFounInChildID.Name = "colFounInChildID";
            // 
            // colFounInChildCode
            // 
            this.colFounInChildCode.Caption = "FounInChildCode";
            this.colFounInChildCode.FieldName = "FounInChildCode";
            this.colFounInChildCode.Name = "colFounInChildCode";
            // 
            // colFounInMainID
            // 
            this.colFounInMainID.Caption = "FounInMainID";
            this.colFounInMainID.FieldName = "FounInMainID";
            this.colFounInMainID.Name = "colFounInMainID";
            // 
            // colFounInChildFounID
            // 
            this.colFounInChildFounID.Caption = "FounInChildFounID";
            this.colFounInChildFounID.FieldName = "FounInChildFounID";
            this.colFounInChildFounID.Name = "colFounInChildFounID";
            // 
            // colFounInChildFounName
            // 
            this.colFounInChildFounName.Caption = "原片规格";
            this.colFounInChildFounName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colFounInChildFounName.FieldName = "FounInChildFounName";
            this.colFounInChildFounName.Name = "colFounInChildFounName";
            this.colFounInChildFounName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colFounInChildFounName.Visible = true;
            this.colFounInChildFounName.VisibleIndex = 0;
            this.colFounInChildFounName.Width = 166;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colFounInChildUnit
            // 
            this.colFounInChildUnit.Caption = "单位";
            this.colFounInChildUnit.FieldName = "FounInChildUnit";
            this.colFounInChildUnit.Name = "colFounInChildUnit";
            this.colFounInChildUnit.Visible = true;
            this.colFounInChildUnit.VisibleIndex = 1;
            this.colFounInChildUnit.Width = 51;
            // 
            // colFounInChildNumber
            // 
            this.colFounInChildNumber.Caption = "数量";
            this.colFounInChildNumber.FieldName = "FounInChildNumber";
            this.colFounInChildNumber.Name = "colFounInChildNumber";
            this.colFounInChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildNumber.Visible = true;
            this.colFounInChildNumber.VisibleIndex = 2;
            this.colFounInChildNumber.Width = 55;
            // 
            // colFounInChildRice
            // 
            this.colFounInChildRice.Caption = "面积(㎡)";
            this.colFounInChildRice.FieldName = "FounInChildRice";
            this.colFounInChildRice.Name = "colFounInChildRice";
            this.colFounInChildRice.OptionsColumn.AllowEdit = false;
            this.colFounInChildRice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildRice.Visible = true;
            this.colFounInChildRice.VisibleIndex = 3;
            this.colFounInChildRice.Width = 88;
            // 
            // colFounInChildUnitPrice
            // 
            this.colFounInChildUnitPrice.Caption = "单价";
            this.colFounInChildUnitPrice.FieldName = "FounInChildUnitPrice";
            this.colFounInChildUnitPrice.Name = "colFounInChildUnitPrice";
            this.colFounInChildUnitPrice.Visible = true;
            this.colFounInChildUnitPrice.VisibleIndex = 4;
            this.colFounInChildUnitPrice.Width = 94;
            // 
            // colFounInChildLoadMoney
            // 
            this.colFounInChildLoadMoney.Caption = "吊装费";
            this.colFounInChildLoadMoney.FieldName = "FounInChildLoadMoney";
            this.colFounInChildLoadMoney.Name = "colFounInChildLoadMoney";
            this.colFounInChildLoadMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildLoadMoney.Visible = true;
            this.colFounInChildLoadMoney.VisibleIndex = 5;
            this.colFounInChildLoadMoney.Width = 64;
            // 
            // colFounInChildSendMoney
            // 
            this.colFounInChildSendMoney.Caption = "运杂费";
            this.colFounInChildSendMoney.FieldName = "FounInChildSendMoney";
            this.colFounInChildSendMoney.Name = "colFounInChildSendMoney";
            this.colFounInChildSendMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildSendMoney.Visible = true;
            this.colFounInChildSendMoney.VisibleIndex = 6;
            this.colFounInChildSendMoney.Width = 61;
            // 
            // colFounInChildStoreMoney
            // 
            this.colFounInChildStoreMoney.Caption = "仓储费";
            this.colFounInChildStoreMoney.FieldName = "FounInChildStoreMoney";
            this.colFounInChildStoreMoney.Name = "colFounInChildStoreMoney";
            this.colFounInChildStoreMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildStoreMoney.Visible = true;
            this.colFounInChildStoreMoney.VisibleIndex = 7;
            this.colFounInChildStoreMoney.Width = 61;
            // 
            // colFounInChildAllMoney
            // 
            this.colFounInChildAllMoney.Caption = "金额(含吊装费)";
            this.colFounInChildAllMoney.FieldName = "FounInChildAllMoney";
            this.colFounInChildAllMoney.Name = "colFounInChildAllMoney";
            this.colFounInChildAllMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildAllMoney.Visible = true;
            this.colFounInChildAllMoney.VisibleIndex = 8;
            this.colFounInChildAllMoney.Width = 107;
            // 
            // colFounInChildRemark
            // 
            this.colFounInChildRemark.Caption = "备注";
            this.colFounInChildRemark.FieldName = "FounInChildRemark";
            this.colFounInChildRemark.Name = "colFounInChildRemark";
            this.colFounInChildRemark.Visible = true;
            this.colFounInChildRemark.VisibleIndex = 9;
            this.colFounInChildRemark.Width = 85;
            // 
            // dS_TFF_FoundationStoreMain1
            // 
            this.dS_TFF_FoundationStoreMain1.DataSetName = "DS_TFF_FoundationStoreMain";
            this.dS_TFF_FoundationStoreMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TFF_FounStore1
            // 
            this.dS_TFF_FounStore1.DataSetName = "DS_TFF_FounStore";
            this.dS_TFF_FounStore1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmFoundationInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(982, 533);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFoundationInEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑入库单";
            this.Load += new System.EventHandler(this.FrmFoundationIn_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbShelfYj.ResumeLayout(false);
            this.gbShelfYj.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FounStore1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSupper;
        private System.Windows.Forms.DateTimePicker dtpFounInDate;
        private System.Windows.Forms.TextBox txtSupperName;
        private System.Windows.Forms.TextBox txtFounRemark;
        private System.Windows.Forms.TextBox txtFounInCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.ComboBox cmbInvoiceType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSUser;
        private System.Windows.Forms.TextBox txtBusinessUser;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TFF_FoundationStoreChild dS_TFF_FoundationStoreChild1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounName;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildLoadMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildSendMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildStoreMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildAllMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRemark;
        private SylaDex.Entity.DS_TFF_FoundationStoreMain dS_TFF_FoundationStoreMain1;
        private System.Windows.Forms.Button btnAddCount;
        private System.Windows.Forms.Button btnDeleteCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private SylaDex.Entity.DS_TFF_FounStore dS_TFF_FounStore1;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Button btnSelectCarCode;
        private System.Windows.Forms.TextBox txtCarCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSheflDJ;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtShelfNumber;
        private System.Windows.Forms.GroupBox gbShelfYj;
        private System.Windows.Forms.TextBox txtShelfYJ;
        private System.Windows.Forms.CheckBox chkShelfYJ;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
    }
}
