namespace SylaDex
{
    partial class FrmAssist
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("辅料类别", 2, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssist));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAddType = new System.Windows.Forms.ToolStripButton();
            this.toolbtnAddAssist = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvAssistType = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Assist1 = new SylaDex.Entity.DS_TF_Assist();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistNorms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMaxStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMinStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlAssist = new System.Windows.Forms.TabControl();
            this.tabPageAssist = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtAssistNorms = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAssistCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAssistRemark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAssistOutPrice = new System.Windows.Forms.TextBox();
            this.txtAssistMinStock = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAssistMaxStock = new System.Windows.Forms.TextBox();
            this.txtAssistInPrice = new System.Windows.Forms.TextBox();
            this.txtAssistAveragePrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbAssistGrade = new System.Windows.Forms.ComboBox();
            this.cmbAssistType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAssistName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageType = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTypeRemark = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTypeCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTypeName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dS_TS_Dictionary1 = new SylaDex.Entity.DS_TS_Dictionary();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Assist1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControlAssist.SuspendLayout();
            this.tabPageAssist.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageType.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddType,
            this.toolbtnAddAssist,
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolStripSeparator2,
            this.toolbtnSave,
            this.toolStripSeparator1,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1045, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAddType
            // 
            this.toolbtnAddType.Image = global::SylaDex.Properties.Resources.新增2;
            this.toolbtnAddType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddType.Name = "toolbtnAddType";
            this.toolbtnAddType.Size = new System.Drawing.Size(73, 22);
            this.toolbtnAddType.Text = "新增类别";
            this.toolbtnAddType.Click += new System.EventHandler(this.toolbtnAddType_Click);
            // 
            // toolbtnAddAssist
            // 
            this.toolbtnAddAssist.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnAddAssist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddAssist.Name = "toolbtnAddAssist";
            this.toolbtnAddAssist.Size = new System.Drawing.Size(73, 22);
            this.toolbtnAddAssist.Text = "新增辅料";
            this.toolbtnAddAssist.Click += new System.EventHandler(this.toolbtnAddAssist_Click);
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
            this.splitContainerControl1.Panel1.Controls.Add(this.tvAssistType);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlAssist);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1045, 575);
            this.splitContainerControl1.SplitterPosition = 210;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tvAssistType
            // 
            this.tvAssistType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAssistType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvAssistType.FullRowSelect = true;
            this.tvAssistType.HideSelection = false;
            this.tvAssistType.ImageIndex = 0;
            this.tvAssistType.ImageList = this.imageList;
            this.tvAssistType.Location = new System.Drawing.Point(0, 0);
            this.tvAssistType.Name = "tvAssistType";
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "NodeRoot";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "辅料类别";
            this.tvAssistType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvAssistType.SelectedImageIndex = 0;
            this.tvAssistType.ShowNodeToolTips = true;
            this.tvAssistType.Size = new System.Drawing.Size(204, 569);
            this.tvAssistType.TabIndex = 1;
            this.tvAssistType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAssistType_AfterSelect);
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
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 220);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(825, 349);
            this.gridMain.TabIndex = 17;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TF_Assist";
            this.bindingSource1.DataSource = this.dS_TF_Assist1;
            // 
            // dS_TF_Assist1
            // 
            this.dS_TF_Assist1.DataSetName = "DS_TF_Assist";
            this.dS_TF_Assist1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.colAssistID,
            this.colAssistCode,
            this.colAssistName,
            this.colAssistType,
            this.colAssistNorms,
            this.colAssistGrade,
            this.colAssistUnit,
            this.colAssistAveragePrice,
            this.colAssistInPrice,
            this.colAssistOutPrice,
            this.colAssistMaxStock,
            this.colAssistMinStock,
            this.colAssistAddUser,
            this.colAssistAddDate,
            this.colAssistRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colAssistID
            // 
            this.colAssistID.Caption = "AssistID";
            this.colAssistID.FieldName = "AssistID";
            this.colAssistID.Name = "colAssistID";
            // 
            // colAssistCode
            // 
            this.colAssistCode.Caption = "编号";
            this.colAssistCode.FieldName = "AssistCode";
            this.colAssistCode.Name = "colAssistCode";
            this.colAssistCode.Visible = true;
            this.colAssistCode.VisibleIndex = 0;
            // 
            // colAssistName
            // 
            this.colAssistName.Caption = "辅料名称";
            this.colAssistName.FieldName = "AssistName";
            this.colAssistName.Name = "colAssistName";
            this.colAssistName.Visible = true;
            this.colAssistName.VisibleIndex = 1;
            this.colAssistName.Width = 88;
            // 
            // colAssistType
            // 
            this.colAssistType.Caption = "AssistType";
            this.colAssistType.FieldName = "AssistType";
            this.colAssistType.Name = "colAssistType";
            // 
            // colAssistNorms
            // 
            this.colAssistNorms.Caption = "规格";
            this.colAssistNorms.FieldName = "AssistNorms";
            this.colAssistNorms.Name = "colAssistNorms";
            this.colAssistNorms.Visible = true;
            this.colAssistNorms.VisibleIndex = 2;
            this.colAssistNorms.Width = 95;
            // 
            // colAssistGrade
            // 
            this.colAssistGrade.Caption = "等级";
            this.colAssistGrade.FieldName = "AssistGrade";
            this.colAssistGrade.Name = "colAssistGrade";
            // 
            // colAssistUnit
            // 
            this.colAssistUnit.Caption = "单位";
            this.colAssistUnit.FieldName = "AssistUnit";
            this.colAssistUnit.Name = "colAssistUnit";
            this.colAssistUnit.Visible = true;
            this.colAssistUnit.VisibleIndex = 3;
            // 
            // colAssistAveragePrice
            // 
            this.colAssistAveragePrice.Caption = "加权价";
            this.colAssistAveragePrice.FieldName = "AssistAveragePrice";
            this.colAssistAveragePrice.Name = "colAssistAveragePrice";
            this.colAssistAveragePrice.Visible = true;
            this.colAssistAveragePrice.VisibleIndex = 4;
            // 
            // colAssistInPrice
            // 
            this.colAssistInPrice.Caption = "参考进价";
            this.colAssistInPrice.FieldName = "AssistInPrice";
            this.colAssistInPrice.Name = "colAssistInPrice";
            this.colAssistInPrice.Visible = true;
            this.colAssistInPrice.VisibleIndex = 5;
            // 
            // colAssistOutPrice
            // 
            this.colAssistOutPrice.Caption = "参考售价";
            this.colAssistOutPrice.FieldName = "AssistOutPrice";
            this.colAssistOutPrice.Name = "colAssistOutPrice";
            this.colAssistOutPrice.Visible = true;
            this.colAssistOutPrice.VisibleIndex = 6;
            // 
            // colAssistMaxStock
            // 
            this.colAssistMaxStock.Caption = "库存上限";
            this.colAssistMaxStock.FieldName = "AssistMaxStock";
            this.colAssistMaxStock.Name = "colAssistMaxStock";
            this.colAssistMaxStock.Visible = true;
            this.colAssistMaxStock.VisibleIndex = 7;
            // 
            // colAssistMinStock
            // 
            this.colAssistMinStock.Caption = "库存下限";
            this.colAssistMinStock.FieldName = "AssistMinStock";
            this.colAssistMinStock.Name = "colAssistMinStock";
            this.colAssistMinStock.Visible = true;
            this.colAssistMinStock.VisibleIndex = 8;
            // 
            // colAssistAddUser
            // 
            this.colAssistAddUser.Caption = "AssistAddUser";
            this.colAssistAddUser.FieldName = "AssistAddUser";
            this.colAssistAddUser.Name = "colAssistAddUser";
            // 
            // colAssistAddDate
            // 
            this.colAssistAddDate.Caption = "AssistAddDate";
            this.colAssistAddDate.FieldName = "AssistAddDate";
            this.colAssistAddDate.Name = "colAssistAddDate";
            // 
            // colAssistRemark
            // 
            this.colAssistRemark.Caption = "备注";
            this.colAssistRemark.FieldName = "AssistRemark";
            this.colAssistRemark.Name = "colAssistRemark";
            this.colAssistRemark.Visible = true;
            this.colAssistRemark.VisibleIndex = 9;
            this.colAssistRemark.Width = 298;
            // 
            // tabControlAssist
            // 
            this.tabControlAssist.Controls.Add(this.tabPageAssist);
            this.tabControlAssist.Controls.Add(this.tabPageType);
            this.tabControlAssist.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlAssist.Location = new System.Drawing.Point(0, 0);
            this.tabControlAssist.Name = "tabControlAssist";
            this.tabControlAssist.SelectedIndex = 0;
            this.tabControlAssist.Size = new System.Drawing.Size(825, 220);
            this.tabControlAssist.TabIndex = 16;
            this.tabControlAssist.SelectedIndexChanged += new System.EventHandler(this.tabControlAssist_SelectedIndexChanged);
            // 
            // tabPageAssist
            // 
            this.tabPageAssist.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAssist.Controls.Add(this.groupBox1);
            this.tabPageAssist.Location = new System.Drawing.Point(4, 21);
            this.tabPageAssist.Name = "tabPageAssist";
            this.tabPageAssist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAssist.Size = new System.Drawing.Size(817, 195);
            this.tabPageAssist.TabIndex = 0;
            this.tabPageAssist.Text = "辅料信息";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.txtAssistNorms);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAssistCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtAssistRemark);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmbUnit);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbAssistGrade);
            this.groupBox1.Controls.Add(this.cmbAssistType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAssistName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(811, 189);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Red;
            this.lblTitle.Location = new System.Drawing.Point(20, 164);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(330, 12);
            this.lblTitle.TabIndex = 46;
            this.lblTitle.Text = "提示：双击单条辅料信息，进行查看、修改、删除操作！";
            // 
            // txtAssistNorms
            // 
            this.txtAssistNorms.Location = new System.Drawing.Point(231, 66);
            this.txtAssistNorms.Name = "txtAssistNorms";
            this.txtAssistNorms.Size = new System.Drawing.Size(102, 21);
            this.txtAssistNorms.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(193, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = "规格：";
            // 
            // txtAssistCode
            // 
            this.txtAssistCode.Location = new System.Drawing.Point(73, 15);
            this.txtAssistCode.Name = "txtAssistCode";
            this.txtAssistCode.Size = new System.Drawing.Size(110, 21);
            this.txtAssistCode.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "编号：";
            // 
            // txtAssistRemark
            // 
            this.txtAssistRemark.Location = new System.Drawing.Point(73, 117);
            this.txtAssistRemark.Multiline = true;
            this.txtAssistRemark.Name = "txtAssistRemark";
            this.txtAssistRemark.Size = new System.Drawing.Size(260, 36);
            this.txtAssistRemark.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "备注：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAssistOutPrice);
            this.groupBox2.Controls.Add(this.txtAssistMinStock);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtAssistMaxStock);
            this.groupBox2.Controls.Add(this.txtAssistInPrice);
            this.groupBox2.Controls.Add(this.txtAssistAveragePrice);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(353, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 133);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            // 
            // txtAssistOutPrice
            // 
            this.txtAssistOutPrice.Location = new System.Drawing.Point(70, 101);
            this.txtAssistOutPrice.Name = "txtAssistOutPrice";
            this.txtAssistOutPrice.Size = new System.Drawing.Size(110, 21);
            this.txtAssistOutPrice.TabIndex = 21;
            this.txtAssistOutPrice.Text = "0";
            this.txtAssistOutPrice.Leave += new System.EventHandler(this.txtAssistOutPrice_Leave);
            this.txtAssistOutPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAssistOutPrice_KeyDown);
            // 
            // txtAssistMinStock
            // 
            this.txtAssistMinStock.Location = new System.Drawing.Point(247, 101);
            this.txtAssistMinStock.Name = "txtAssistMinStock";
            this.txtAssistMinStock.Size = new System.Drawing.Size(110, 21);
            this.txtAssistMinStock.TabIndex = 38;
            this.txtAssistMinStock.Text = "0";
            this.txtAssistMinStock.Leave += new System.EventHandler(this.txtAssistMinStock_Leave);
            this.txtAssistMinStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAssistMinStock_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "参考售价：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(182, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 37;
            this.label14.Text = "库存下限：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(182, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "库存上限：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 36;
            this.label13.Text = "参考进价：";
            // 
            // txtAssistMaxStock
            // 
            this.txtAssistMaxStock.Location = new System.Drawing.Point(247, 60);
            this.txtAssistMaxStock.Name = "txtAssistMaxStock";
            this.txtAssistMaxStock.Size = new System.Drawing.Size(110, 21);
            this.txtAssistMaxStock.TabIndex = 17;
            this.txtAssistMaxStock.Text = "0";
            this.txtAssistMaxStock.Leave += new System.EventHandler(this.txtAssistMaxStock_Leave);
            this.txtAssistMaxStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAssistMaxStock_KeyPress);
            // 
            // txtAssistInPrice
            // 
            this.txtAssistInPrice.Location = new System.Drawing.Point(70, 60);
            this.txtAssistInPrice.Name = "txtAssistInPrice";
            this.txtAssistInPrice.Size = new System.Drawing.Size(110, 21);
            this.txtAssistInPrice.TabIndex = 20;
            this.txtAssistInPrice.Text = "0";
            this.txtAssistInPrice.Leave += new System.EventHandler(this.txtAssistInPrice_Leave);
            this.txtAssistInPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAssistInPrice_KeyDown);
            // 
            // txtAssistAveragePrice
            // 
            this.txtAssistAveragePrice.Location = new System.Drawing.Point(70, 20);
            this.txtAssistAveragePrice.Name = "txtAssistAveragePrice";
            this.txtAssistAveragePrice.Size = new System.Drawing.Size(110, 21);
            this.txtAssistAveragePrice.TabIndex = 19;
            this.txtAssistAveragePrice.Text = "0";
            this.txtAssistAveragePrice.Leave += new System.EventHandler(this.txtAssistAveragePrice_Leave);
            this.txtAssistAveragePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAssistAveragePrice_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "加权价：";
            // 
            // cmbUnit
            // 
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(231, 91);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(102, 20);
            this.cmbUnit.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(193, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 34;
            this.label12.Text = "单位：";
            // 
            // cmbAssistGrade
            // 
            this.cmbAssistGrade.FormattingEnabled = true;
            this.cmbAssistGrade.Location = new System.Drawing.Point(73, 91);
            this.cmbAssistGrade.Name = "cmbAssistGrade";
            this.cmbAssistGrade.Size = new System.Drawing.Size(102, 20);
            this.cmbAssistGrade.TabIndex = 31;
            // 
            // cmbAssistType
            // 
            this.cmbAssistType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistType.FormattingEnabled = true;
            this.cmbAssistType.Location = new System.Drawing.Point(73, 66);
            this.cmbAssistType.Name = "cmbAssistType";
            this.cmbAssistType.Size = new System.Drawing.Size(102, 20);
            this.cmbAssistType.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "等级：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "类别：";
            // 
            // txtAssistName
            // 
            this.txtAssistName.Location = new System.Drawing.Point(73, 40);
            this.txtAssistName.Name = "txtAssistName";
            this.txtAssistName.Size = new System.Drawing.Size(260, 21);
            this.txtAssistName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "品名：";
            // 
            // tabPageType
            // 
            this.tabPageType.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageType.Controls.Add(this.groupBox3);
            this.tabPageType.Location = new System.Drawing.Point(4, 21);
            this.tabPageType.Name = "tabPageType";
            this.tabPageType.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageType.Size = new System.Drawing.Size(817, 195);
            this.tabPageType.TabIndex = 1;
            this.tabPageType.Text = "辅料类别";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.txtTypeRemark);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtTypeCode);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtTypeName);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(811, 189);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // txtTypeRemark
            // 
            this.txtTypeRemark.Location = new System.Drawing.Point(73, 112);
            this.txtTypeRemark.Multiline = true;
            this.txtTypeRemark.Name = "txtTypeRemark";
            this.txtTypeRemark.Size = new System.Drawing.Size(260, 36);
            this.txtTypeRemark.TabIndex = 49;
            this.txtTypeRemark.Text = "辅料类别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "备注：";
            // 
            // txtTypeCode
            // 
            this.txtTypeCode.Location = new System.Drawing.Point(73, 15);
            this.txtTypeCode.Name = "txtTypeCode";
            this.txtTypeCode.Size = new System.Drawing.Size(110, 21);
            this.txtTypeCode.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 46;
            this.label8.Text = "编号：";
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(73, 60);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(260, 21);
            this.txtTypeName.TabIndex = 45;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 44;
            this.label11.Text = "名称：";
            // 
            // dS_TS_Dictionary1
            // 
            this.dS_TS_Dictionary1.DataSetName = "DS_TS_Dictionary";
            this.dS_TS_Dictionary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmAssist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1045, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmAssist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅料信息管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmAssist_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Assist1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControlAssist.ResumeLayout(false);
            this.tabPageAssist.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageType.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAddType;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView tvAssistType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAssistRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtAssistOutPrice;
        private System.Windows.Forms.TextBox txtAssistMinStock;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAssistMaxStock;
        private System.Windows.Forms.TextBox txtAssistInPrice;
        private System.Windows.Forms.TextBox txtAssistAveragePrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbAssistGrade;
        private System.Windows.Forms.ComboBox cmbAssistType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAssistName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAssistCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAssistNorms;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TabControl tabControlAssist;
        private System.Windows.Forms.TabPage tabPageAssist;
        private System.Windows.Forms.TabPage tabPageType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtTypeRemark;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTypeCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTypeName;
        private System.Windows.Forms.Label label11;
        private SylaDex.Entity.DS_TS_Dictionary dS_TS_Dictionary1;
        private System.Windows.Forms.ToolStripButton toolbtnAddAssist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private SylaDex.Entity.DS_TF_Assist dS_TF_Assist1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistNorms;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAveragePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMaxStock;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMinStock;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistRemark;
        private System.Windows.Forms.Label lblTitle;
    }
}
