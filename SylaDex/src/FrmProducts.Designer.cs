namespace SylaDex
{
    partial class FrmProducts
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
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("产品类别", 2, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProducts));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAddType = new System.Windows.Forms.ToolStripButton();
            this.toolbtnAddDroduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdatePro = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDelPro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnChoose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvProType = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_ProductsMain1 = new SylaDex.Entity.DS_TF_ProductsMain();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCoding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainTrait = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabUserAdnDept = new System.Windows.Forms.TabControl();
            this.tabProType = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbParentType = new System.Windows.Forms.ComboBox();
            this.txtProTypeRemark = new System.Windows.Forms.TextBox();
            this.txtProTypeName = new System.Windows.Forms.TextBox();
            this.txtProTypeCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dS_TF_ProductType1 = new SylaDex.Entity.DS_TF_ProductType();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_ProductsMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabUserAdnDept.SuspendLayout();
            this.tabProType.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_ProductType1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddType,
            this.toolbtnAddDroduct,
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolbtnUpdatePro,
            this.toolbtnDelPro,
            this.toolStripSeparator2,
            this.toolbtnSave,
            this.toolbtnChoose,
            this.toolStripSeparator4,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 35);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAddType
            // 
            this.toolbtnAddType.Image = global::SylaDex.Properties.Resources.新增2;
            this.toolbtnAddType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddType.Name = "toolbtnAddType";
            this.toolbtnAddType.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAddType.Text = "新增类别";
            this.toolbtnAddType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAddType.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnAddDroduct
            // 
            this.toolbtnAddDroduct.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnAddDroduct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddDroduct.Name = "toolbtnAddDroduct";
            this.toolbtnAddDroduct.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAddDroduct.Text = "新增产品";
            this.toolbtnAddDroduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAddDroduct.Click += new System.EventHandler(this.toolbtnAddDroduct_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(57, 32);
            this.toolbtnUpdate.Text = "修改类别";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(57, 32);
            this.toolbtnDel.Text = "删除类别";
            this.toolbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
            // 
            // toolbtnUpdatePro
            // 
            this.toolbtnUpdatePro.Image = global::SylaDex.Properties.Resources.修改3;
            this.toolbtnUpdatePro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdatePro.Name = "toolbtnUpdatePro";
            this.toolbtnUpdatePro.Size = new System.Drawing.Size(57, 32);
            this.toolbtnUpdatePro.Text = "修改产品";
            this.toolbtnUpdatePro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdatePro.Click += new System.EventHandler(this.toolbtnUpdatePro_Click);
            // 
            // toolbtnDelPro
            // 
            this.toolbtnDelPro.Image = global::SylaDex.Properties.Resources.删除2;
            this.toolbtnDelPro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDelPro.Name = "toolbtnDelPro";
            this.toolbtnDelPro.Size = new System.Drawing.Size(57, 32);
            this.toolbtnDelPro.Text = "删除产品";
            this.toolbtnDelPro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDelPro.Click += new System.EventHandler(this.toolbtnDelPro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(45, 32);
            this.toolbtnSave.Text = " 保存 ";
            this.toolbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // 
            // toolbtnChoose
            // 
            this.toolbtnChoose.Image = global::SylaDex.Properties.Resources.download;
            this.toolbtnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnChoose.Name = "toolbtnChoose";
            this.toolbtnChoose.Size = new System.Drawing.Size(57, 32);
            this.toolbtnChoose.Text = "选择产品";
            this.toolbtnChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnChoose.Click += new System.EventHandler(this.toolbtnChoose_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(33, 32);
            this.toolbtnReback.Text = "退出";
            this.toolbtnReback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 35);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tvProType);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.tabUserAdnDept);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(992, 536);
            this.splitContainerControl1.SplitterPosition = 203;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tvProType
            // 
            this.tvProType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProType.ImageIndex = 0;
            this.tvProType.ImageList = this.imageList;
            this.tvProType.Location = new System.Drawing.Point(0, 0);
            this.tvProType.Name = "tvProType";
            treeNode15.ImageIndex = 2;
            treeNode15.Name = "NodeRoot";
            treeNode15.SelectedImageIndex = 0;
            treeNode15.Text = "产品类别";
            this.tvProType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15});
            this.tvProType.SelectedImageIndex = 0;
            this.tvProType.Size = new System.Drawing.Size(195, 528);
            this.tvProType.TabIndex = 0;
            this.tvProType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProType_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageList.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageList.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridMain);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 363);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品明细（双击列表查看或修改产品详细信息）";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(771, 343);
            this.gridMain.TabIndex = 14;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TF_ProductsMain";
            this.bindingSource1.DataSource = this.dS_TF_ProductsMain1;
            // 
            // dS_TF_ProductsMain1
            // 
            this.dS_TF_ProductsMain1.DataSetName = "DS_TF_ProductsMain";
            this.dS_TF_ProductsMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.colProMainID,
            this.colProMainCode,
            this.colProMainCoding,
            this.colProMainName,
            this.colProMainLayer,
            this.colProMainTypeID,
            this.colProMainTrait,
            this.colProMainAddUser,
            this.colProMainAddDate,
            this.colProMainRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 23;
            // 
            // colProMainID
            // 
            this.colProMainID.Caption = "ProMainID";
            this.colProMainID.FieldName = "ProMainID";
            this.colProMainID.Name = "colProMainID";
            // 
            // colProMainCode
            // 
            this.colProMainCode.Caption = "产品编号";
            this.colProMainCode.FieldName = "ProMainCode";
            this.colProMainCode.Name = "colProMainCode";
            this.colProMainCode.Visible = true;
            this.colProMainCode.VisibleIndex = 0;
            this.colProMainCode.Width = 84;
            // 
            // colProMainCoding
            // 
            this.colProMainCoding.Caption = "产品编码";
            this.colProMainCoding.FieldName = "ProMainCoding";
            this.colProMainCoding.Name = "colProMainCoding";
            this.colProMainCoding.Visible = true;
            this.colProMainCoding.VisibleIndex = 1;
            this.colProMainCoding.Width = 108;
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 2;
            this.colProMainName.Width = 232;
            // 
            // colProMainLayer
            // 
            this.colProMainLayer.Caption = "层数";
            this.colProMainLayer.FieldName = "ProMainLayer";
            this.colProMainLayer.Name = "colProMainLayer";
            this.colProMainLayer.Visible = true;
            this.colProMainLayer.VisibleIndex = 3;
            this.colProMainLayer.Width = 64;
            // 
            // colProMainTypeID
            // 
            this.colProMainTypeID.Caption = "所属类别";
            this.colProMainTypeID.FieldName = "ProMainTypeID";
            this.colProMainTypeID.Name = "colProMainTypeID";
            this.colProMainTypeID.Visible = true;
            this.colProMainTypeID.VisibleIndex = 5;
            this.colProMainTypeID.Width = 107;
            // 
            // colProMainTrait
            // 
            this.colProMainTrait.Caption = "产品特征";
            this.colProMainTrait.FieldName = "ProMainTrait";
            this.colProMainTrait.Name = "colProMainTrait";
            this.colProMainTrait.Visible = true;
            this.colProMainTrait.VisibleIndex = 4;
            this.colProMainTrait.Width = 80;
            // 
            // colProMainAddUser
            // 
            this.colProMainAddUser.Caption = "ProMainAddUser";
            this.colProMainAddUser.FieldName = "ProMainAddUser";
            this.colProMainAddUser.Name = "colProMainAddUser";
            // 
            // colProMainAddDate
            // 
            this.colProMainAddDate.Caption = "ProMainAddDate";
            this.colProMainAddDate.FieldName = "ProMainAddDate";
            this.colProMainAddDate.Name = "colProMainAddDate";
            // 
            // colProMainRemark
            // 
            this.colProMainRemark.Caption = "备注";
            this.colProMainRemark.FieldName = "ProMainRemark";
            this.colProMainRemark.Name = "colProMainRemark";
            this.colProMainRemark.Visible = true;
            this.colProMainRemark.VisibleIndex = 6;
            this.colProMainRemark.Width = 82;
            // 
            // tabUserAdnDept
            // 
            this.tabUserAdnDept.Controls.Add(this.tabProType);
            this.tabUserAdnDept.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabUserAdnDept.Location = new System.Drawing.Point(0, 0);
            this.tabUserAdnDept.Name = "tabUserAdnDept";
            this.tabUserAdnDept.SelectedIndex = 0;
            this.tabUserAdnDept.Size = new System.Drawing.Size(777, 165);
            this.tabUserAdnDept.TabIndex = 1;
            // 
            // tabProType
            // 
            this.tabProType.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabProType.Controls.Add(this.groupBox3);
            this.tabProType.Location = new System.Drawing.Point(4, 21);
            this.tabProType.Name = "tabProType";
            this.tabProType.Padding = new System.Windows.Forms.Padding(3);
            this.tabProType.Size = new System.Drawing.Size(769, 140);
            this.tabProType.TabIndex = 1;
            this.tabProType.Text = "产品类别信息";
            this.tabProType.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.cmbParentType);
            this.groupBox3.Controls.Add(this.txtProTypeRemark);
            this.groupBox3.Controls.Add(this.txtProTypeName);
            this.groupBox3.Controls.Add(this.txtProTypeCode);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(763, 134);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // cmbParentType
            // 
            this.cmbParentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParentType.FormattingEnabled = true;
            this.cmbParentType.Location = new System.Drawing.Point(102, 56);
            this.cmbParentType.Name = "cmbParentType";
            this.cmbParentType.Size = new System.Drawing.Size(353, 20);
            this.cmbParentType.TabIndex = 2;
            // 
            // txtProTypeRemark
            // 
            this.txtProTypeRemark.Location = new System.Drawing.Point(102, 91);
            this.txtProTypeRemark.Multiline = true;
            this.txtProTypeRemark.Name = "txtProTypeRemark";
            this.txtProTypeRemark.Size = new System.Drawing.Size(353, 34);
            this.txtProTypeRemark.TabIndex = 3;
            // 
            // txtProTypeName
            // 
            this.txtProTypeName.Location = new System.Drawing.Point(294, 20);
            this.txtProTypeName.Name = "txtProTypeName";
            this.txtProTypeName.Size = new System.Drawing.Size(161, 21);
            this.txtProTypeName.TabIndex = 1;
            // 
            // txtProTypeCode
            // 
            this.txtProTypeCode.Location = new System.Drawing.Point(102, 20);
            this.txtProTypeCode.Name = "txtProTypeCode";
            this.txtProTypeCode.Size = new System.Drawing.Size(115, 21);
            this.txtProTypeCode.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(50, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 12;
            this.label18.Text = "备注：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(26, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "上级类别：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(229, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "类别名称：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(26, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "类别编号：";
            // 
            // dS_TF_ProductType1
            // 
            this.dS_TF_ProductType1.DataSetName = "DS_TF_ProductType";
            this.dS_TF_ProductType1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(992, 571);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品档案管理";
            this.Load += new System.EventHandler(this.FrmProducts_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_ProductsMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabUserAdnDept.ResumeLayout(false);
            this.tabProType.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_ProductType1)).EndInit();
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
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView tvProType;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TabControl tabUserAdnDept;
        private System.Windows.Forms.TabPage tabProType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbParentType;
        private System.Windows.Forms.TextBox txtProTypeRemark;
        private System.Windows.Forms.TextBox txtProTypeName;
        private System.Windows.Forms.TextBox txtProTypeCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Entity.DS_TF_ProductType dS_TF_ProductType1;
        private System.Data.DataSet dsProType = null;
        private string strFlag = string.Empty;
        private System.Windows.Forms.ToolStripButton toolbtnAddDroduct;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Entity.DS_TF_ProductsMain dS_TF_ProductsMain1;
        private System.Data.DataSet dsProducts = null;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainCoding;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainTrait;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainRemark;
        public string strProID = string.Empty;
        public string strProName = string.Empty;
        public bool IsChoose = false;
        private System.Windows.Forms.ToolStripButton toolbtnChoose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolbtnUpdatePro;
        private System.Windows.Forms.ToolStripButton toolbtnDelPro;
    }
}
