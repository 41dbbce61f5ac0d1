namespace SylaDex
{
    partial class FrmTechnology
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
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("所有工艺", 2, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTechnology));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAddTec = new System.Windows.Forms.ToolStripButton();
            this.toolbtnMachine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvTechnology = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceMachine = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Machine1 = new SylaDex.Entity.DS_TF_Machine();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMachineID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineTecID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineStateS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineState1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineAddUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineAddDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlTech = new System.Windows.Forms.TabControl();
            this.tabpageTech = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTechState = new System.Windows.Forms.CheckBox();
            this.txtTechNumber = new System.Windows.Forms.TextBox();
            this.txtTechRemark = new System.Windows.Forms.TextBox();
            this.txtTechName = new System.Windows.Forms.TextBox();
            this.txtTechCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblIsTrue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageMachine = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkMackState = new System.Windows.Forms.CheckBox();
            this.cmbMachState = new System.Windows.Forms.ComboBox();
            this.cmbTechnology = new System.Windows.Forms.ComboBox();
            this.txtMachRemark = new System.Windows.Forms.TextBox();
            this.txtMachName = new System.Windows.Forms.TextBox();
            this.txtMachNumber = new System.Windows.Forms.TextBox();
            this.txtMachCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dS_TF_Technology1 = new SylaDex.Entity.DS_TF_Technology();
            this.gridInsurance = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMachineID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineTecID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Machine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControlTech.SuspendLayout();
            this.tabpageTech.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMachine.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Technology1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddTec,
            this.toolbtnMachine,
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolStripSeparator2,
            this.toolbtnSave,
            this.toolStripSeparator1,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1097, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAddTec
            // 
            this.toolbtnAddTec.Image = global::SylaDex.Properties.Resources.新增2;
            this.toolbtnAddTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddTec.Name = "toolbtnAddTec";
            this.toolbtnAddTec.Size = new System.Drawing.Size(73, 22);
            this.toolbtnAddTec.Text = "新增工艺";
            this.toolbtnAddTec.Click += new System.EventHandler(this.toolbtnAddTec_Click);
            // 
            // toolbtnMachine
            // 
            this.toolbtnMachine.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnMachine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMachine.Name = "toolbtnMachine";
            this.toolbtnMachine.Size = new System.Drawing.Size(73, 22);
            this.toolbtnMachine.Text = "新增设备";
            this.toolbtnMachine.Click += new System.EventHandler(this.toolbtnMachine_Click);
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
            // toolbtnDel
            // 
            this.toolbtnDel.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(49, 22);
            this.toolbtnDel.Text = "删除";
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(49, 22);
            this.toolbtnReback.Text = "退出";
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 25);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tvTechnology);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlTech);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1097, 569);
            this.splitContainerControl1.SplitterPosition = 165;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tvTechnology
            // 
            this.tvTechnology.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTechnology.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvTechnology.FullRowSelect = true;
            this.tvTechnology.HideSelection = false;
            this.tvTechnology.ImageIndex = 0;
            this.tvTechnology.ImageList = this.imageList;
            this.tvTechnology.Location = new System.Drawing.Point(0, 0);
            this.tvTechnology.Name = "tvTechnology";
            treeNode14.ImageIndex = 2;
            treeNode14.Name = "NodeRoot";
            treeNode14.SelectedImageIndex = 0;
            treeNode14.Text = "所有工艺";
            this.tvTechnology.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14});
            this.tvTechnology.SelectedImageIndex = 0;
            this.tvTechnology.ShowNodeToolTips = true;
            this.tvTechnology.Size = new System.Drawing.Size(157, 561);
            this.tvTechnology.TabIndex = 0;
            this.tvTechnology.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTechnology_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageList.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageList.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSourceMachine;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridMain.EmbeddedNavigator
            // 
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 190);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(920, 371);
            this.gridMain.TabIndex = 14;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSourceMachine
            // 
            this.bindingSourceMachine.DataMember = "TF_Machine";
            this.bindingSourceMachine.DataSource = this.dS_TF_Machine1;
            // 
            // dS_TF_Machine1
            // 
            this.dS_TF_Machine1.DataSetName = "DS_TF_Machine";
            this.dS_TF_Machine1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.colMachineID1,
            this.colMachineCode1,
            this.colMachineName1,
            this.colMachineNumber1,
            this.colMachineTecID1,
            this.colMachineStateS,
            this.colMachineState1,
            this.colMachineAddUser1,
            this.colMachineAddDate1,
            this.colMachineRemark1});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMachineID1
            // 
            this.colMachineID1.Caption = "MachineID";
            this.colMachineID1.FieldName = "MachineID";
            this.colMachineID1.Name = "colMachineID1";
            // 
            // colMachineCode1
            // 
            this.colMachineCode1.Caption = "编号";
            this.colMachineCode1.FieldName = "MachineCode";
            this.colMachineCode1.Name = "colMachineCode1";
            this.colMachineCode1.Visible = true;
            this.colMachineCode1.VisibleIndex = 0;
            this.colMachineCode1.Width = 82;
            // 
            // colMachineName1
            // 
            this.colMachineName1.Caption = "设备名称";
            this.colMachineName1.FieldName = "MachineName";
            this.colMachineName1.Name = "colMachineName1";
            this.colMachineName1.Visible = true;
            this.colMachineName1.VisibleIndex = 1;
            this.colMachineName1.Width = 120;
            // 
            // colMachineNumber1
            // 
            this.colMachineNumber1.Caption = "设备编码";
            this.colMachineNumber1.FieldName = "MachineNumber";
            this.colMachineNumber1.Name = "colMachineNumber1";
            this.colMachineNumber1.Visible = true;
            this.colMachineNumber1.VisibleIndex = 2;
            this.colMachineNumber1.Width = 115;
            // 
            // colMachineTecID1
            // 
            this.colMachineTecID1.Caption = "MachineTecID";
            this.colMachineTecID1.FieldName = "MachineTecID";
            this.colMachineTecID1.Name = "colMachineTecID1";
            // 
            // colMachineStateS
            // 
            this.colMachineStateS.Caption = "设备状态";
            this.colMachineStateS.FieldName = "MachineStateS";
            this.colMachineStateS.Name = "colMachineStateS";
            this.colMachineStateS.Visible = true;
            this.colMachineStateS.VisibleIndex = 3;
            this.colMachineStateS.Width = 113;
            // 
            // colMachineState1
            // 
            this.colMachineState1.Caption = "系统条目";
            this.colMachineState1.FieldName = "MachineState";
            this.colMachineState1.Name = "colMachineState1";
            this.colMachineState1.Visible = true;
            this.colMachineState1.VisibleIndex = 4;
            // 
            // colMachineAddUser1
            // 
            this.colMachineAddUser1.Caption = "MachineAddUser";
            this.colMachineAddUser1.FieldName = "MachineAddUser";
            this.colMachineAddUser1.Name = "colMachineAddUser1";
            // 
            // colMachineAddDate1
            // 
            this.colMachineAddDate1.Caption = "MachineAddDate";
            this.colMachineAddDate1.FieldName = "MachineAddDate";
            this.colMachineAddDate1.Name = "colMachineAddDate1";
            // 
            // colMachineRemark1
            // 
            this.colMachineRemark1.Caption = "备注";
            this.colMachineRemark1.FieldName = "MachineRemark";
            this.colMachineRemark1.Name = "colMachineRemark1";
            this.colMachineRemark1.Visible = true;
            this.colMachineRemark1.VisibleIndex = 5;
            this.colMachineRemark1.Width = 399;
            // 
            // tabControlTech
            // 
            this.tabControlTech.Controls.Add(this.tabpageTech);
            this.tabControlTech.Controls.Add(this.tabPageMachine);
            this.tabControlTech.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlTech.Location = new System.Drawing.Point(0, 0);
            this.tabControlTech.Name = "tabControlTech";
            this.tabControlTech.SelectedIndex = 0;
            this.tabControlTech.Size = new System.Drawing.Size(920, 190);
            this.tabControlTech.TabIndex = 7;
            // 
            // tabpageTech
            // 
            this.tabpageTech.BackColor = System.Drawing.Color.Transparent;
            this.tabpageTech.Controls.Add(this.groupBox1);
            this.tabpageTech.Location = new System.Drawing.Point(4, 21);
            this.tabpageTech.Name = "tabpageTech";
            this.tabpageTech.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageTech.Size = new System.Drawing.Size(912, 165);
            this.tabpageTech.TabIndex = 0;
            this.tabpageTech.Text = " 工艺信息 ";
            this.tabpageTech.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.chkTechState);
            this.groupBox1.Controls.Add(this.txtTechNumber);
            this.groupBox1.Controls.Add(this.txtTechRemark);
            this.groupBox1.Controls.Add(this.txtTechName);
            this.groupBox1.Controls.Add(this.txtTechCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lblIsTrue);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 159);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // chkTechState
            // 
            this.chkTechState.AutoSize = true;
            this.chkTechState.Enabled = false;
            this.chkTechState.Location = new System.Drawing.Point(416, 76);
            this.chkTechState.Name = "chkTechState";
            this.chkTechState.Size = new System.Drawing.Size(15, 14);
            this.chkTechState.TabIndex = 26;
            this.chkTechState.UseVisualStyleBackColor = true;
            // 
            // txtTechNumber
            // 
            this.txtTechNumber.Location = new System.Drawing.Point(416, 25);
            this.txtTechNumber.MaxLength = 50;
            this.txtTechNumber.Name = "txtTechNumber";
            this.txtTechNumber.Size = new System.Drawing.Size(210, 21);
            this.txtTechNumber.TabIndex = 25;
            // 
            // txtTechRemark
            // 
            this.txtTechRemark.Location = new System.Drawing.Point(99, 119);
            this.txtTechRemark.MaxLength = 200;
            this.txtTechRemark.Multiline = true;
            this.txtTechRemark.Name = "txtTechRemark";
            this.txtTechRemark.Size = new System.Drawing.Size(527, 34);
            this.txtTechRemark.TabIndex = 24;
            // 
            // txtTechName
            // 
            this.txtTechName.Location = new System.Drawing.Point(99, 73);
            this.txtTechName.MaxLength = 50;
            this.txtTechName.Name = "txtTechName";
            this.txtTechName.Size = new System.Drawing.Size(210, 21);
            this.txtTechName.TabIndex = 14;
            // 
            // txtTechCode
            // 
            this.txtTechCode.Location = new System.Drawing.Point(99, 25);
            this.txtTechCode.MaxLength = 50;
            this.txtTechCode.Name = "txtTechCode";
            this.txtTechCode.Size = new System.Drawing.Size(210, 21);
            this.txtTechCode.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "备注：";
            // 
            // lblIsTrue
            // 
            this.lblIsTrue.AutoSize = true;
            this.lblIsTrue.Location = new System.Drawing.Point(345, 77);
            this.lblIsTrue.Name = "lblIsTrue";
            this.lblIsTrue.Size = new System.Drawing.Size(65, 12);
            this.lblIsTrue.TabIndex = 6;
            this.lblIsTrue.Text = "系统条目：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(345, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "工艺代码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "工艺名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工艺编号：";
            // 
            // tabPageMachine
            // 
            this.tabPageMachine.BackColor = System.Drawing.Color.Transparent;
            this.tabPageMachine.Controls.Add(this.groupBox3);
            this.tabPageMachine.Location = new System.Drawing.Point(4, 21);
            this.tabPageMachine.Name = "tabPageMachine";
            this.tabPageMachine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMachine.Size = new System.Drawing.Size(912, 165);
            this.tabPageMachine.TabIndex = 1;
            this.tabPageMachine.Text = " 设备信息 ";
            this.tabPageMachine.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.chkMackState);
            this.groupBox3.Controls.Add(this.cmbMachState);
            this.groupBox3.Controls.Add(this.cmbTechnology);
            this.groupBox3.Controls.Add(this.txtMachRemark);
            this.groupBox3.Controls.Add(this.txtMachName);
            this.groupBox3.Controls.Add(this.txtMachNumber);
            this.groupBox3.Controls.Add(this.txtMachCode);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(906, 159);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // chkMackState
            // 
            this.chkMackState.AutoSize = true;
            this.chkMackState.Location = new System.Drawing.Point(366, 90);
            this.chkMackState.Name = "chkMackState";
            this.chkMackState.Size = new System.Drawing.Size(15, 14);
            this.chkMackState.TabIndex = 27;
            this.chkMackState.UseVisualStyleBackColor = true;
            // 
            // cmbMachState
            // 
            this.cmbMachState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMachState.FormattingEnabled = true;
            this.cmbMachState.Location = new System.Drawing.Point(99, 87);
            this.cmbMachState.Name = "cmbMachState";
            this.cmbMachState.Size = new System.Drawing.Size(172, 20);
            this.cmbMachState.TabIndex = 26;
            // 
            // cmbTechnology
            // 
            this.cmbTechnology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTechnology.FormattingEnabled = true;
            this.cmbTechnology.Location = new System.Drawing.Point(366, 52);
            this.cmbTechnology.Name = "cmbTechnology";
            this.cmbTechnology.Size = new System.Drawing.Size(172, 20);
            this.cmbTechnology.TabIndex = 25;
            // 
            // txtMachRemark
            // 
            this.txtMachRemark.Location = new System.Drawing.Point(99, 122);
            this.txtMachRemark.MaxLength = 200;
            this.txtMachRemark.Multiline = true;
            this.txtMachRemark.Name = "txtMachRemark";
            this.txtMachRemark.Size = new System.Drawing.Size(439, 34);
            this.txtMachRemark.TabIndex = 24;
            // 
            // txtMachName
            // 
            this.txtMachName.Location = new System.Drawing.Point(99, 51);
            this.txtMachName.MaxLength = 50;
            this.txtMachName.Name = "txtMachName";
            this.txtMachName.Size = new System.Drawing.Size(172, 21);
            this.txtMachName.TabIndex = 22;
            // 
            // txtMachNumber
            // 
            this.txtMachNumber.Location = new System.Drawing.Point(366, 16);
            this.txtMachNumber.MaxLength = 50;
            this.txtMachNumber.Name = "txtMachNumber";
            this.txtMachNumber.Size = new System.Drawing.Size(172, 21);
            this.txtMachNumber.TabIndex = 14;
            // 
            // txtMachCode
            // 
            this.txtMachCode.Location = new System.Drawing.Point(99, 16);
            this.txtMachCode.MaxLength = 50;
            this.txtMachCode.Name = "txtMachCode";
            this.txtMachCode.Size = new System.Drawing.Size(172, 21);
            this.txtMachCode.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(52, 125);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 12;
            this.label18.Text = "备注：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(28, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 10;
            this.label20.Text = "设备名称：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(295, 91);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 9;
            this.label21.Text = "是否有效：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(295, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 5;
            this.label25.Text = "所属工艺：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(28, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "设备状态：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(295, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "设备代码：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(28, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "设备编号：";
            // 
            // dS_TF_Technology1
            // 
            this.dS_TF_Technology1.DataSetName = "DS_TF_Technology";
            this.dS_TF_Technology1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridInsurance
            // 
            this.gridInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridInsurance.EmbeddedNavigator
            // 
            this.gridInsurance.EmbeddedNavigator.Name = "";
            this.gridInsurance.Location = new System.Drawing.Point(0, 190);
            this.gridInsurance.MainView = this.gridView2;
            this.gridInsurance.Name = "gridInsurance";
            this.gridInsurance.Size = new System.Drawing.Size(904, 358);
            this.gridInsurance.TabIndex = 8;
            this.gridInsurance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMachineID,
            this.colMachineCode,
            this.colMachineName,
            this.colMachineNumber,
            this.colMachineTecID,
            this.colMachineProperty,
            this.colMachineState,
            this.colMachineAddUser,
            this.colMachineAddDate,
            this.colMachineRemark});
            this.gridView2.GridControl = this.gridInsurance;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colMachineID
            // 
            this.colMachineID.Caption = "MachineID";
            this.colMachineID.FieldName = "MachineID";
            this.colMachineID.Name = "colMachineID";
            // 
            // colMachineCode
            // 
            this.colMachineCode.Caption = "设备编号";
            this.colMachineCode.FieldName = "MachineCode";
            this.colMachineCode.Name = "colMachineCode";
            this.colMachineCode.Visible = true;
            this.colMachineCode.VisibleIndex = 0;
            this.colMachineCode.Width = 89;
            // 
            // colMachineName
            // 
            this.colMachineName.Caption = "设备名称";
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.Visible = true;
            this.colMachineName.VisibleIndex = 2;
            this.colMachineName.Width = 184;
            // 
            // colMachineNumber
            // 
            this.colMachineNumber.Caption = "设备代码";
            this.colMachineNumber.FieldName = "MachineNumber";
            this.colMachineNumber.Name = "colMachineNumber";
            this.colMachineNumber.Visible = true;
            this.colMachineNumber.VisibleIndex = 1;
            this.colMachineNumber.Width = 156;
            // 
            // colMachineTecID
            // 
            this.colMachineTecID.Caption = "MachineTecID";
            this.colMachineTecID.FieldName = "MachineTecID";
            this.colMachineTecID.Name = "colMachineTecID";
            // 
            // colMachineProperty
            // 
            this.colMachineProperty.FieldName = "MachineProperty";
            this.colMachineProperty.Name = "colMachineProperty";
            // 
            // colMachineState
            // 
            this.colMachineState.Caption = "设备状态";
            this.colMachineState.FieldName = "MachineState";
            this.colMachineState.Name = "colMachineState";
            this.colMachineState.Visible = true;
            this.colMachineState.VisibleIndex = 3;
            this.colMachineState.Width = 89;
            // 
            // colMachineAddUser
            // 
            this.colMachineAddUser.Caption = "MachineAddUser";
            this.colMachineAddUser.FieldName = "MachineAddUser";
            this.colMachineAddUser.Name = "colMachineAddUser";
            // 
            // colMachineAddDate
            // 
            this.colMachineAddDate.Caption = "MachineAddDate";
            this.colMachineAddDate.FieldName = "MachineAddDate";
            this.colMachineAddDate.Name = "colMachineAddDate";
            // 
            // colMachineRemark
            // 
            this.colMachineRemark.Caption = "备注";
            this.colMachineRemark.FieldName = "MachineRemark";
            this.colMachineRemark.Name = "colMachineRemark";
            this.colMachineRemark.Visible = true;
            this.colMachineRemark.VisibleIndex = 4;
            this.colMachineRemark.Width = 466;
            // 
            // FrmTechnology
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1097, 594);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmTechnology";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工艺/设备管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmTechnology_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Machine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControlTech.ResumeLayout(false);
            this.tabpageTech.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMachine.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Technology1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAddTec;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView tvTechnology;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton toolbtnMachine;
        private SylaDex.Entity.DS_TF_Technology dS_TF_Technology1;
        private System.Data.DataSet dsTechnology = new System.Data.DataSet();
        private System.Data.DataSet dsMachine = new System.Data.DataSet();
        private System.Windows.Forms.BindingSource bindingSourceMachine;
        private SylaDex.Entity.DS_TF_Machine dS_TF_Machine1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineID1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineTecID1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineStateS;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineState1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineAddUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineAddDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineRemark1;
        private DevExpress.XtraGrid.GridControl gridInsurance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineID;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineTecID;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineState;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineProperty;
        private System.Windows.Forms.TabControl tabControlTech;
        private System.Windows.Forms.TabPage tabpageTech;
        private System.Windows.Forms.TabPage tabPageMachine;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkMackState;
        private System.Windows.Forms.ComboBox cmbMachState;
        private System.Windows.Forms.ComboBox cmbTechnology;
        private System.Windows.Forms.TextBox txtMachRemark;
        private System.Windows.Forms.TextBox txtMachName;
        private System.Windows.Forms.TextBox txtMachNumber;
        private System.Windows.Forms.TextBox txtMachCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTechNumber;
        private System.Windows.Forms.TextBox txtTechRemark;
        private System.Windows.Forms.TextBox txtTechName;
        private System.Windows.Forms.TextBox txtTechCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private string strFlag = string.Empty;
        private System.Windows.Forms.CheckBox chkTechState;
        private System.Windows.Forms.Label lblIsTrue;

    }
}
