/*
 * Maintains glass sheet categories and sheet records in one window. A tree on the left lists the
 * categories, a grid on the right lists sheets, and two tabs above the grid hold the edit fields
 * for a category or for a sheet. On load the category rows and the grade and unit lists are read,
 * and all sheets are read once into the dsFoun cache. Each tree click then copies the matching
 * cached rows into the bound dataset that the grid shows. The Add and Update buttons unlock fields
 * and set strFlag. Save branches on the selected tab and then on strFlag, while Delete branches on
 * the tab alone. Both write through SysDataService, and for sheets they mirror each add, edit and
 * delete into the bound dataset and the dsFoun cache.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex;
using SylaDex.Entity;
using Zendatro.Tools;
using SylaDex.SysDataService;


namespace SylaDex
{
    /// <summary>
    /// 原片信息管理
    /// </summary>
    public class FrmFoundationKu : Form
    {
        /// <summary>
        /// Owns the components created with it, imageList and bindingSource1, and is disposed with
        /// them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raw result of the category query run on load. The tree and combo read the typed copy in
        /// dS_TS_Dictionary1 instead, and only a category update writes back into this set.
        /// </summary>
        DataSet dsDict = new DataSet();         //类别
        /// <summary>
        /// Cache of every TF_Foundation row, filled once by LoadData. Tree clicks filter it to
        /// rebuild the grid, and sheet saves and deletes edit it by FounCode.
        /// </summary>
        DataSet dsFoun = new DataSet();         //查询到的原片信息集合
        /// <summary>
        /// Takes the values "AddType", "AddFoun", "UpdateType" or "UpdateFoun" and starts empty.
        /// When Save finds a value that matches no branch, it still reloads and shows its success
        /// message without writing any row.
        /// </summary>
        private string strFlag = string.Empty;  //用于本页面逻辑判断

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAddType;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Starts with the single designer node named "NodeRoot", and LoadTree adds the category
        /// nodes under it. The handlers tell the root apart from the categories by that name.
        /// </summary>
        private System.Windows.Forms.TreeView tvFoun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFounOutPrice;
        private System.Windows.Forms.TextBox txtFounInPrice;
        private System.Windows.Forms.TextBox txtFounAveragePrice;
        private System.Windows.Forms.TextBox txtFounLong;
        private System.Windows.Forms.TextBox txtFounMaxStock;
        private System.Windows.Forms.TextBox txtFounName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFounWide;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFounGrade;
        private System.Windows.Forms.ComboBox cmbFounType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtFounMinStock;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtFounRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFounHigh;
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Tells the Update, Delete and Save handlers whether to act on a category or on a sheet.
        /// Setting SelectedTab in code raises SelectedIndexChanged, which locks the other tab's
        /// fields.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlFoun;
        private System.Windows.Forms.TabPage tabPageFoundation;
        private System.Windows.Forms.TabPage tabPageType;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtTypeRemark;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtTypeCode;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtTypeName;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Bound through bindingSource1 to the TF_Foundation table of dS_TF_Foundation1, so the
        /// grid shows only the rows AfterSelect copies there and not the full dsFoun cache.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStripButton toolbtnAddFoun;
        /// <summary>
        /// Typed dataset that holds the root category row and its direct children. LoadTree builds
        /// the tree from it and binds cmbFounType to its table.
        /// </summary>
        private SylaDex.Entity.DS_TS_Dictionary dS_TS_Dictionary1;
        private System.Windows.Forms.TextBox txtFounCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbFounUnit;
        /// <summary>
        /// Typed dataset behind the grid. Clearing and refilling it changes the rows shown without
        /// a new query.
        /// </summary>
        private SylaDex.Entity.DS_TF_Foundation dS_TF_Foundation1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// FounID, FounTypeID, FounAddUser and FounAddDate are never set visible, but they stay in
        /// the view's column set, so GetRowCellValue can still read them. The double-click handler
        /// uses this to read the type ID.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFounID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounName;
        private DevExpress.XtraGrid.Columns.GridColumn colFounLong;
        private DevExpress.XtraGrid.Columns.GridColumn colFounWide;
        private DevExpress.XtraGrid.Columns.GridColumn colFounHigh;
        private DevExpress.XtraGrid.Columns.GridColumn colFounTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colFounUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFounAveragePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounMaxStock;
        private DevExpress.XtraGrid.Columns.GridColumn colFounMinStock;
        private DevExpress.XtraGrid.Columns.GridColumn colFounAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colFounAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFounRemark;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFoundationKu()
        {
            // Creates the controls and wires every event handler. No data is read until the Load
            // event fires.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container, which holds the image list and binding source, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer-built layout. The root tree node named "NodeRoot" is created here. Length and
        /// width get KeyPress filters, while thickness and the three prices get KeyDown filters,
        /// because those boxes must also accept a decimal point key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("原片类别", 2, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFoundationKu));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAddType = new System.Windows.Forms.ToolStripButton();
            this.toolbtnAddFoun = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvFoun = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Foundation1 = new SylaDex.Entity.DS_TF_Foundation();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFounID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounHigh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounMaxStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounMinStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlFoun = new System.Windows.Forms.TabControl();
            this.tabPageFoundation = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFounCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFounHigh = new System.Windows.Forms.TextBox();
            this.txtFounRemark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFounOutPrice = new System.Windows.Forms.TextBox();
            this.txtFounMinStock = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFounMaxStock = new System.Windows.Forms.TextBox();
            this.txtFounInPrice = new System.Windows.Forms.TextBox();
            this.txtFounAveragePrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbFounUnit = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbFounGrade = new System.Windows.Forms.ComboBox();
            this.cmbFounType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFounWide = new System.Windows.Forms.TextBox();
            this.txtFounLong = new System.Windows.Forms.TextBox();
            this.txtFounName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageType = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtTypeRemark = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTypeCode = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTypeName = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dS_TS_Dictionary1 = new SylaDex.Entity.DS_TS_Dictionary();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Foundation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControlFoun.SuspendLayout();
            this.tabPageFoundation.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageType.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddType,
            this.toolbtnAddFoun,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolStripSeparator2,
            this.toolbtnSave,
            this.toolStripSeparator1,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1148, 25);
            this.toolStrip1.TabIndex = 1;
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
            // toolbtnAddFoun
            // 
            this.toolbtnAddFoun.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnAddFoun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddFoun.Name = "toolbtnAddFoun";
            this.toolbtnAddFoun.Size = new System.Drawing.Size(73, 22);
            this.toolbtnAddFoun.Text = "新增原片";
            this.toolbtnAddFoun.Click += new System.EventHandler(this.toolbtnAddFoun_Click);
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
            this.splitContainerControl1.Panel1.Controls.Add(this.tvFoun);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlFoun);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1148, 596);
            this.splitContainerControl1.SplitterPosition = 210;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tvFoun
            // 
            this.tvFoun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFoun.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvFoun.FullRowSelect = true;
            this.tvFoun.HideSelection = false;
            this.tvFoun.ImageIndex = 0;
            this.tvFoun.ImageList = this.imageList;
            this.tvFoun.Location = new System.Drawing.Point(0, 0);
            this.tvFoun.Name = "tvFoun";
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "NodeRoot";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "原片类别";
            this.tvFoun.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvFoun.SelectedImageIndex = 0;
            this.tvFoun.ShowNodeToolTips = true;
            this.tvFoun.Size = new System.Drawing.Size(202, 588);
            this.tvFoun.TabIndex = 1;
            this.tvFoun.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFoun_AfterSelect);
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
            this.gridMain.Location = new System.Drawing.Point(0, 202);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(926, 386);
            this.gridMain.TabIndex = 18;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TF_Foundation";
            this.bindingSource1.DataSource = this.dS_TF_Foundation1;
            // 
            // dS_TF_Foundation1
            // 
            this.dS_TF_Foundation1.DataSetName = "DS_TF_Foundation";
            this.dS_TF_Foundation1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.colFounID,
            this.colFounCode,
            this.colFounName,
            this.colFounLong,
            this.colFounWide,
            this.colFounHigh,
            this.colFounTypeID,
            this.colFounGrade,
            this.colFounUnit,
            this.colFounAveragePrice,
            this.colFounInPrice,
            this.colFounOutPrice,
            this.colFounMaxStock,
            this.colFounMinStock,
            this.colFounAddUser,
            this.colFounAddDate,
            this.colFounRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            // 
            // colFounID
            // 
            this.colFounID.Caption = "FounID";
            this.colFounID.FieldName = "FounID";
            this.colFounID.Name = "colFounID";
            // 
            // colFounCode
            // 
            this.colFounCode.Caption = "编号";
            this.colFounCode.FieldName = "FounCode";
            this.colFounCode.Name = "colFounCode";
            this.colFounCode.Visible = true;
            this.colFounCode.VisibleIndex = 0;
            // 
            // colFounName
            // 
            this.colFounName.Caption = "名称";
            this.colFounName.FieldName = "FounName";
            this.colFounName.Name = "colFounName";
            this.colFounName.Visible = true;
            this.colFounName.VisibleIndex = 1;
            // 
            // colFounLong
            // 
            this.colFounLong.Caption = "长";
            this.colFounLong.FieldName = "FounLong";
            this.colFounLong.Name = "colFounLong";
            this.colFounLong.Visible = true;
            this.colFounLong.VisibleIndex = 2;
            // 
            // colFounWide
            // 
            this.colFounWide.Caption = "宽";
            this.colFounWide.FieldName = "FounWide";
            this.colFounWide.Name = "colFounWide";
            this.colFounWide.Visible = true;
            this.colFounWide.VisibleIndex = 3;
            // 
            // colFounHigh
            // 
            this.colFounHigh.Caption = "厚";
            this.colFounHigh.FieldName = "FounHigh";
            this.colFounHigh.Name = "colFounHigh";
            this.colFounHigh.Visible = true;
            this.colFounHigh.VisibleIndex = 4;
            // 
            // colFounTypeID
            // 
            this.colFounTypeID.Caption = "FounTypeID";
            this.colFounTypeID.FieldName = "FounTypeID";
            this.colFounTypeID.Name = "colFounTypeID";
            // 
            // colFounGrade
            // 
            this.colFounGrade.Caption = "等级";
            this.colFounGrade.FieldName = "FounGrade";
            this.colFounGrade.Name = "colFounGrade";
            this.colFounGrade.Visible = true;
            this.colFounGrade.VisibleIndex = 5;
            // 
            // colFounUnit
            // 
            this.colFounUnit.Caption = "单位";
            this.colFounUnit.FieldName = "FounUnit";
            this.colFounUnit.Name = "colFounUnit";
            this.colFounUnit.Visible = true;
            this.colFounUnit.VisibleIndex = 6;
            // 
            // colFounAveragePrice
            // 
            this.colFounAveragePrice.Caption = "加权价";
            this.colFounAveragePrice.FieldName = "FounAveragePrice";
            this.colFounAveragePrice.Name = "colFounAveragePrice";
            this.colFounAveragePrice.Visible = true;
            this.colFounAveragePrice.VisibleIndex = 7;
            // 
            // colFounInPrice
            // 
            this.colFounInPrice.Caption = "参考进价";
            this.colFounInPrice.FieldName = "FounInPrice";
            this.colFounInPrice.Name = "colFounInPrice";
            this.colFounInPrice.Visible = true;
            this.colFounInPrice.VisibleIndex = 8;
            // 
            // colFounOutPrice
            // 
            this.colFounOutPrice.Caption = "参考售价";
            this.colFounOutPrice.FieldName = "FounOutPrice";
            this.colFounOutPrice.Name = "colFounOutPrice";
            this.colFounOutPrice.Visible = true;
            this.colFounOutPrice.VisibleIndex = 9;
            // 
            // colFounMaxStock
            // 
            this.colFounMaxStock.Caption = "库存上限";
            this.colFounMaxStock.FieldName = "FounMaxStock";
            this.colFounMaxStock.Name = "colFounMaxStock";
            this.colFounMaxStock.Visible = true;
            this.colFounMaxStock.VisibleIndex = 10;
            // 
            // colFounMinStock
            // 
            this.colFounMinStock.Caption = "库存下限";
            this.colFounMinStock.FieldName = "FounMinStock";
            this.colFounMinStock.Name = "colFounMinStock";
            this.colFounMinStock.Visible = true;
            this.colFounMinStock.VisibleIndex = 11;
            // 
            // colFounAddUser
            // 
            this.colFounAddUser.Caption = "FounAddUser";
            this.colFounAddUser.FieldName = "FounAddUser";
            this.colFounAddUser.Name = "colFounAddUser";
            // 
            // colFounAddDate
            // 
            this.colFounAddDate.Caption = "FounAddDate";
            this.colFounAddDate.FieldName = "FounAddDate";
            this.colFounAddDate.Name = "colFounAddDate";
            // 
            // colFounRemark
            // 
            this.colFounRemark.Caption = "备注";
            this.colFounRemark.FieldName = "FounRemark";
            this.colFounRemark.Name = "colFounRemark";
            this.colFounRemark.Visible = true;
            this.colFounRemark.VisibleIndex = 12;
            // 
            // tabControlFoun
            // 
            this.tabControlFoun.Controls.Add(this.tabPageFoundation);
            this.tabControlFoun.Controls.Add(this.tabPageType);
            this.tabControlFoun.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlFoun.Location = new System.Drawing.Point(0, 0);
            this.tabControlFoun.Name = "tabControlFoun";
            this.tabControlFoun.SelectedIndex = 0;
            this.tabControlFoun.Size = new System.Drawing.Size(926, 202);
            this.tabControlFoun.TabIndex = 0;
            this.tabControlFoun.SelectedIndexChanged += new System.EventHandler(this.tabControlFoun_SelectedIndexChanged);
            // 
            // tabPageFoundation
            // 
            this.tabPageFoundation.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tabPageFoundation.Controls.Add(this.groupBox1);
            this.tabPageFoundation.Location = new System.Drawing.Point(4, 21);
            this.tabPageFoundation.Name = "tabPageFoundation";
            this.tabPageFoundation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFoundation.Size = new System.Drawing.Size(918, 177);
            this.tabPageFoundation.TabIndex = 0;
            this.tabPageFoundation.Text = "原片信息";
            this.tabPageFoundation.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.txtFounCode);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtFounHigh);
            this.groupBox1.Controls.Add(this.txtFounRemark);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmbFounUnit);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbFounGrade);
            this.groupBox1.Controls.Add(this.cmbFounType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtFounWide);
            this.groupBox1.Controls.Add(this.txtFounLong);
            this.groupBox1.Controls.Add(this.txtFounName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(912, 171);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtFounCode
            // 
            this.txtFounCode.Location = new System.Drawing.Point(73, 12);
            this.txtFounCode.Multiline = true;
            this.txtFounCode.Name = "txtFounCode";
            this.txtFounCode.Size = new System.Drawing.Size(198, 23);
            this.txtFounCode.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 45;
            this.label11.Text = "玻璃编号：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(200, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "×";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(127, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "×";
            // 
            // txtFounHigh
            // 
            this.txtFounHigh.Location = new System.Drawing.Point(218, 38);
            this.txtFounHigh.Name = "txtFounHigh";
            this.txtFounHigh.Size = new System.Drawing.Size(53, 21);
            this.txtFounHigh.TabIndex = 42;
            this.txtFounHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounHigh.Enter += new System.EventHandler(this.txtFounHigh_Enter);
            this.txtFounHigh.Leave += new System.EventHandler(this.txtFounHigh_Leave);
            this.txtFounHigh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFounHigh_KeyDown);
            // 
            // txtFounRemark
            // 
            this.txtFounRemark.Location = new System.Drawing.Point(73, 137);
            this.txtFounRemark.Multiline = true;
            this.txtFounRemark.Name = "txtFounRemark";
            this.txtFounRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFounRemark.Size = new System.Drawing.Size(377, 31);
            this.txtFounRemark.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "备注：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtFounOutPrice);
            this.groupBox2.Controls.Add(this.txtFounMinStock);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtFounMaxStock);
            this.groupBox2.Controls.Add(this.txtFounInPrice);
            this.groupBox2.Controls.Add(this.txtFounAveragePrice);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(456, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 146);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // txtFounOutPrice
            // 
            this.txtFounOutPrice.Location = new System.Drawing.Point(213, 64);
            this.txtFounOutPrice.Name = "txtFounOutPrice";
            this.txtFounOutPrice.Size = new System.Drawing.Size(58, 21);
            this.txtFounOutPrice.TabIndex = 2;
            this.txtFounOutPrice.Text = ".";
            this.txtFounOutPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounOutPrice.Leave += new System.EventHandler(this.txtFounOutPrice_Leave);
            this.txtFounOutPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFounOutPrice_KeyDown);
            // 
            // txtFounMinStock
            // 
            this.txtFounMinStock.Location = new System.Drawing.Point(213, 103);
            this.txtFounMinStock.Name = "txtFounMinStock";
            this.txtFounMinStock.Size = new System.Drawing.Size(58, 21);
            this.txtFounMinStock.TabIndex = 4;
            this.txtFounMinStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounMinStock.Leave += new System.EventHandler(this.txtFounMinStock_Leave);
            this.txtFounMinStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFounMinStock_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(152, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "参考售价：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(152, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 37;
            this.label14.Text = "库存下限：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "库存上限：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 36;
            this.label13.Text = "参考进价：";
            // 
            // txtFounMaxStock
            // 
            this.txtFounMaxStock.Location = new System.Drawing.Point(70, 104);
            this.txtFounMaxStock.Name = "txtFounMaxStock";
            this.txtFounMaxStock.Size = new System.Drawing.Size(58, 21);
            this.txtFounMaxStock.TabIndex = 3;
            this.txtFounMaxStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounMaxStock.Leave += new System.EventHandler(this.txtFounMaxStock_Leave);
            this.txtFounMaxStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFounMaxStock_KeyPress);
            // 
            // txtFounInPrice
            // 
            this.txtFounInPrice.Location = new System.Drawing.Point(70, 65);
            this.txtFounInPrice.Name = "txtFounInPrice";
            this.txtFounInPrice.Size = new System.Drawing.Size(58, 21);
            this.txtFounInPrice.TabIndex = 1;
            this.txtFounInPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounInPrice.Leave += new System.EventHandler(this.txtFounInPrice_Leave);
            this.txtFounInPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFounInPrice_KeyDown);
            // 
            // txtFounAveragePrice
            // 
            this.txtFounAveragePrice.Location = new System.Drawing.Point(70, 28);
            this.txtFounAveragePrice.Name = "txtFounAveragePrice";
            this.txtFounAveragePrice.Size = new System.Drawing.Size(58, 21);
            this.txtFounAveragePrice.TabIndex = 0;
            this.txtFounAveragePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounAveragePrice.Leave += new System.EventHandler(this.txtFounAveragePrice_Leave);
            this.txtFounAveragePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFounAveragePrice_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "加权价：";
            // 
            // cmbFounUnit
            // 
            this.cmbFounUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFounUnit.FormattingEnabled = true;
            this.cmbFounUnit.Location = new System.Drawing.Point(73, 113);
            this.cmbFounUnit.Name = "cmbFounUnit";
            this.cmbFounUnit.Size = new System.Drawing.Size(144, 20);
            this.cmbFounUnit.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 34;
            this.label12.Text = "单位：";
            // 
            // cmbFounGrade
            // 
            this.cmbFounGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFounGrade.FormattingEnabled = true;
            this.cmbFounGrade.Location = new System.Drawing.Point(73, 87);
            this.cmbFounGrade.Name = "cmbFounGrade";
            this.cmbFounGrade.Size = new System.Drawing.Size(144, 20);
            this.cmbFounGrade.TabIndex = 5;
            // 
            // cmbFounType
            // 
            this.cmbFounType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFounType.FormattingEnabled = true;
            this.cmbFounType.Location = new System.Drawing.Point(326, 38);
            this.cmbFounType.Name = "cmbFounType";
            this.cmbFounType.Size = new System.Drawing.Size(124, 20);
            this.cmbFounType.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "等级：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(279, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "类别：";
            // 
            // txtFounWide
            // 
            this.txtFounWide.Location = new System.Drawing.Point(145, 38);
            this.txtFounWide.Name = "txtFounWide";
            this.txtFounWide.Size = new System.Drawing.Size(53, 21);
            this.txtFounWide.TabIndex = 26;
            this.txtFounWide.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounWide.Enter += new System.EventHandler(this.txtFounWide_Enter);
            this.txtFounWide.Leave += new System.EventHandler(this.txtFounWide_Leave);
            this.txtFounWide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFounWide_KeyPress);
            // 
            // txtFounLong
            // 
            this.txtFounLong.Location = new System.Drawing.Point(73, 38);
            this.txtFounLong.Name = "txtFounLong";
            this.txtFounLong.Size = new System.Drawing.Size(53, 21);
            this.txtFounLong.TabIndex = 0;
            this.txtFounLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFounLong.Enter += new System.EventHandler(this.txtFounLong_Enter);
            this.txtFounLong.Leave += new System.EventHandler(this.txtFounLong_Leave);
            this.txtFounLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFounLong_KeyPress);
            // 
            // txtFounName
            // 
            this.txtFounName.Location = new System.Drawing.Point(73, 62);
            this.txtFounName.Name = "txtFounName";
            this.txtFounName.Size = new System.Drawing.Size(377, 21);
            this.txtFounName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "玻璃尺寸：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原片名称：";
            // 
            // tabPageType
            // 
            this.tabPageType.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tabPageType.Controls.Add(this.groupBox5);
            this.tabPageType.Location = new System.Drawing.Point(4, 21);
            this.tabPageType.Name = "tabPageType";
            this.tabPageType.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageType.Size = new System.Drawing.Size(918, 177);
            this.tabPageType.TabIndex = 1;
            this.tabPageType.Text = "原片类别";
            this.tabPageType.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.txtTypeRemark);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtTypeCode);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.txtTypeName);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(912, 171);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // txtTypeRemark
            // 
            this.txtTypeRemark.Location = new System.Drawing.Point(72, 107);
            this.txtTypeRemark.Multiline = true;
            this.txtTypeRemark.Name = "txtTypeRemark";
            this.txtTypeRemark.Size = new System.Drawing.Size(260, 36);
            this.txtTypeRemark.TabIndex = 49;
            this.txtTypeRemark.Text = "原片类别";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(25, 109);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 48;
            this.label27.Text = "备注：";
            // 
            // txtTypeCode
            // 
            this.txtTypeCode.Location = new System.Drawing.Point(72, 31);
            this.txtTypeCode.Name = "txtTypeCode";
            this.txtTypeCode.Size = new System.Drawing.Size(110, 21);
            this.txtTypeCode.TabIndex = 47;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(26, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 46;
            this.label28.Text = "编号：";
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(72, 67);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(260, 21);
            this.txtTypeName.TabIndex = 45;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(26, 71);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 44;
            this.label29.Text = "名称：";
            // 
            // dS_TS_Dictionary1
            // 
            this.dS_TS_Dictionary1.DataSetName = "DS_TS_Dictionary";
            this.dS_TS_Dictionary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmFoundationKu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1148, 621);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFoundationKu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原片信息管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFoundationKu_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Foundation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControlFoun.ResumeLayout(false);
            this.tabPageFoundation.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageType.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        //退出
        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //窗体加载
        private void FrmFoundationKu_Load(object sender, EventArgs e)
        {
            // One service instance serves all three queries and is disposed when the using block
            // ends, before the tree and grid are built.
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                StringBuilder sb = new StringBuilder();
                // Loads the root category row (DictFlag 2, DictType 22) together with its direct
                // children. Deeper levels are never fetched.
                sb.Append(string.Format("select * from TS_Dictionary where DictID=( SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22') or " +
                    " DictParentID=( SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22')"));
                // Returns the root category row and its direct children in a table named
                // "TS_Dictionary", which is then loaded into the typed table that the tree and
                // combo read.
                dsDict = sds.GetDataSet(sb.ToString(), "TS_Dictionary");
                DataManager.ImpDataSet(dsDict.Tables[0], dS_TS_Dictionary1.TS_Dictionary);   //赋值给数据集
                // This assumes exactly one row with DictType 22 was returned. If there is none,
                // drs[0] throws on load.
                DataRow[] drs = dS_TS_Dictionary1.TS_Dictionary.Select("DictType='22'");
                // Renames the root row in memory before the tree is built. LoadTree keeps the root
                // row only in the root node's Tag, so this text is seen in the category combo,
                // which is bound to the whole table.
                drs[0]["DictName"] = "项目方案设计系统";
                // LoadTree later replaces this ascending sort with a descending one before binding
                // the combo. DefaultView sorting never changes the order of Rows, which LoadTree
                // walks.
                dS_TS_Dictionary1.TS_Dictionary.DefaultView.Sort = "DictID asc";    //排不排序没关系
                // AcceptChanges after the rename keeps the display-only root name from being sent
                // on the next SaveDataSet.
                dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();

                // Grades are the direct children of the row with DictFlag '2' and DictType '21'.
                // The combo shows DictName and holds DictID as its value.
                DataSet dsGrade = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='21')", "FounGrade");
                cmbFounGrade.DataSource = dsGrade.Tables[0];
                cmbFounGrade.DisplayMember = "DictName";
                cmbFounGrade.ValueMember = "DictID";
                
                // Units follow the same pattern under the row with DictType '23' and fill the unit
                // drop-down list.
                DataSet dsUnit = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23')", "Unit");
                cmbFounUnit.DataSource = dsUnit.Tables[0];
                cmbFounUnit.DisplayMember = "DictName";
                cmbFounUnit.ValueMember = "DictID";
            }
            // Must run after the dictionary import, because it reads dS_TS_Dictionary1 and stores
            // the root ID in the root node's Tag, which a category save uses as the parent ID.
            this.LoadTree();                //加载类别树
            this.ReadOnlyTrueType();        //选中的树节点不可编辑
            // Fills the dsFoun cache. A tree click before this point would have no cached table to
            // filter.
            this.LoadData();                //加载数据
            // Locks the sheet fields last, so the form opens view-only. Fields unlock only through
            // the Add or Update buttons.
            this.ReadOnlyTrueFoun();        //文本框不可输入
        }
      
        #region 玻璃类别公共部分
        //清空原片类别信息
        private void ClearFounType()
        {
            // Only clears the text. Callers pair it with ReadOnlyTrueType or ReadOnlyFalseType to
            // set the edit state.
            txtTypeCode.Text = "";
            txtTypeName.Text = "";
            txtTypeRemark.Text = "";
        }

        //原片类别信息不可编辑
        private void ReadOnlyTrueType()
        {
            txtTypeCode.ReadOnly = true;
            txtTypeName.ReadOnly = true;
            txtTypeRemark.ReadOnly = true;
        }

        //原片类别类别信息可编辑
        private void ReadOnlyFalseType()
        {
            // The code box stays read-only. UpdateType finds the row by DictCode, so the code
            // shown must stay as loaded or generated.
            txtTypeName.ReadOnly = false;
            txtTypeRemark.ReadOnly = false;
        }
        #endregion

        #region 原片信息公共部分
        //清空原片信息
        private void ClearFoun()
        {
            // Resets every sheet field. The price and stock boxes get "0" rather than empty text,
            // so Save can convert them even if the user never touches them.
            txtFounCode.Text = "";
            // The size boxes are reset to the caption texts from ClsSys. The Enter handlers clear
            // them only when they hold exactly "长", "宽" or "厚".
            txtFounLong.Text = ClsSys.strLongName;
            txtFounWide.Text = ClsSys.strWithName;
            txtFounHigh.Text = ClsSys.strHighName;
            txtFounName.Text = "";
            txtFounAveragePrice.Text = "0";
            txtFounMaxStock.Text = "0";
            txtFounMinStock.Text = "0";
            txtFounInPrice.Text = "0";
            txtFounOutPrice.Text = "0";
            cmbFounGrade.Text = "";
            cmbFounType.Text = "";
            cmbFounUnit.Text = "";
            txtFounRemark.Text = "";
        }

        //原片信息不可编辑
        private void ReadOnlyTrueFoun()
        {
            // The combo boxes are disabled rather than made read-only, because the WinForms
            // ComboBox has no ReadOnly property.
            txtFounCode.ReadOnly = true;
            txtFounLong.ReadOnly = true;
            txtFounWide.ReadOnly = true;
            txtFounHigh.ReadOnly = true;
            txtFounName.ReadOnly = true;
            txtFounAveragePrice.ReadOnly = true;
            txtFounMaxStock.ReadOnly = true;
            txtFounMinStock.ReadOnly = true;
            txtFounInPrice.ReadOnly = true;
            txtFounOutPrice.ReadOnly = true;
            cmbFounGrade.Enabled = false;
            cmbFounType.Enabled = false;
            cmbFounUnit.Enabled = false;
            txtFounRemark.ReadOnly = true;
        }

        //原片信息可编辑
        private void ReadOnlyFalseFoun()
        {
            // Unlocks the same fields that ReadOnlyTrueFoun locks, apart from the code box. Update
            // and Delete find the sheet by FounCode, so the code must not change between selecting
            // a row and saving it.
            txtFounLong.ReadOnly = false;
            txtFounWide.ReadOnly = false;
            txtFounHigh.ReadOnly = false;
            txtFounName.ReadOnly = false;
            txtFounAveragePrice.ReadOnly = false;
            txtFounMaxStock.ReadOnly = false;
            txtFounMinStock.ReadOnly = false;
            txtFounInPrice.ReadOnly = false;
            txtFounOutPrice.ReadOnly = false;
            cmbFounGrade.Enabled = true;
            cmbFounType.Enabled = true;
            cmbFounUnit.Enabled = true;
            txtFounRemark.ReadOnly = false;
        }
        #endregion

        #region 加载树
        /// <summary>
        /// 加载树
        /// </summary>
        private void LoadTree()
        {
            // With an empty dictionary the tree keeps only the root node, and the combo binding
            // below still runs.
            if (dS_TS_Dictionary1 != null && dS_TS_Dictionary1.TS_Dictionary.Rows.Count != 0)
            {
                // The child nodes are cleared before rebuilding, so repeated calls after a save or
                // delete do not create duplicate nodes.
                tvFoun.Nodes[0].Nodes.Clear();
                // Each row other than the root becomes a child node whose Name key is its DictID
                // and whose text is its DictName. For example, a row with DictID 15 becomes a node
                // named "15", which AfterSelect later uses as the filter value.
                foreach (DataRow drRow in dS_TS_Dictionary1.TS_Dictionary.Rows)
                {
                    // The root row (DictType 22) is not a node of its own. Its ID is kept in the
                    // root node's Tag, and new categories use that Tag as their parent.
                    if (drRow["DictType"].ToString() != "22")       //原片类别的父类别为22,22不加入
                    {
                        tvFoun.Nodes[0].Nodes.Add(drRow["DictID"].ToString(), drRow["DictName"].ToString());
                        // The key lookup finds the node just added, to give it the closed-folder
                        // image. Image 0 is used when selected, while the root keeps image 2 from
                        // the designer.
                        tvFoun.Nodes[0].Nodes[drRow["DictID"].ToString()].ImageIndex = 1;
                        tvFoun.Nodes[0].Nodes[drRow["DictID"].ToString()].SelectedImageIndex = 0;
                    }
                    else
                    {
                        // The root ID is stored as a string. A category save copies this Tag into
                        // DictParentID.
                        tvFoun.Nodes[0].Tag = drRow["DictID"].ToString();           //22的值存储treeview的tag属性
                    }
                }
            }
            // Expands the root so that every category node is visible, since the tree has only two
            // levels.
            tvFoun.Nodes[0].ExpandAll();
            // The descending sort is set after the tree is built, so it affects only the category
            // combo's view and not the order of the tree nodes.
            dS_TS_Dictionary1.TS_Dictionary.DefaultView.Sort = "DictID desc";       //在加载树之前对dsDict进行排序后会影响dsDict.Tables[0]的顺序，这里转换为先排序然后加载树，避免对dsDict的影响。树的节点排序保证不变就可以不用调换顺序
            // The combo binds to the same table that holds the root row, so the root category can
            // also be picked as a sheet's type.
            this.cmbFounType.DataSource = this.dS_TS_Dictionary1.TS_Dictionary;
            // DictName is shown and DictID is the value, so SelectedValue on save gives the DictID
            // that tree filtering compares with FounTypeID.
            this.cmbFounType.DisplayMember = "DictName";
            this.cmbFounType.ValueMember = "DictID";
        }
        #endregion

        #region 选中树时，触发事件
        /// <summary>
        /// 选中树时，触发事件
        /// </summary>
        private void tvFoun_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Moving to the category tab raises SelectedIndexChanged, which locks the sheet fields
            // before the explicit calls below run.
            if (e.Node.Name != "NodeRoot")      //只有选择到下一级当前页面才会切换到原片类别页面，第一个根节点没显示
            {
                this.tabControlFoun.SelectedTab = tabPageType;
            }
            // Any node click discards what is in both edit forms and locks them. strFlag is not
            // reset here, but with the boxes cleared the later checks in Save have no name or code
            // to work with.
            this.ClearFounType();       //清空玻璃类别
            this.ClearFoun();           //清空原片
            this.ReadOnlyTrueFoun();    //原片信息文本框不可输入
            this.ReadOnlyTrueType();    //原片类别文本框不可输入
            string strFilter = string.Empty;
            // The node Name is the DictID set in LoadTree. For the root the Name is "NodeRoot",
            // which matches no row, so the category fields stay empty.
            DataRow[] drsType = this.dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + tvFoun.SelectedNode.Name + "'");     //选中的节点放到文本框显示
            // The root node has no matching row, so the category fields stay empty and the Update
            // button then reports that no category is chosen.
            if (drsType.Length > 0)
            {
                txtTypeCode.Text = drsType[0]["DictCode"].ToString();
                txtTypeName.Text = drsType[0]["DictName"].ToString();
                txtTypeRemark.Text = drsType[0]["DictRemark"].ToString();
            }
            // The root shows every sheet; a child node filters by FounTypeID against the node's
            // DictID.
            if (e.Node.Name == "NodeRoot")      //选择的根节点时显示所有玻璃
            {
                // DataTable.Select treats "1=1" as an expression that is true for every row, so
                // all cached sheets are returned.
                strFilter = "1=1";
            }
            else
            {
                // The node Name is compared as a string literal. For example, node "15" gives
                // FounTypeID='15' and returns only the sheets saved with that category.
                strFilter = "FounTypeID='" + tvFoun.SelectedNode.Name + "'" ; //根据题选中节点过滤，显示下级的数据
            }

            // The grid is rebuilt from the cached dsFoun rather than by a new query, so the cache
            // must reflect every add, edit and delete.
            DataRow[] drsFoun= dsFoun.Tables[0].Select(strFilter);               //根据题选中节点过滤，显示下级的数据
            // Clearing before the copy stops rows from piling up across clicks. After a click on a
            // category with no sheets, the grid is left empty.
            this.dS_TF_Foundation1.TF_Foundation.Clear();               
            if (drsFoun.Length > 0)      //下级有原片信息时赋值
            {
                foreach (DataRow dr in drsFoun)         //原片信息集合中赋值
                {
                    // ItemArray copies the values into a new row, so the cached rows are never
                    // shared with the bound table. This relies on both tables having the same
                    // column order.
                    this.dS_TF_Foundation1.TF_Foundation.Rows.Add(dr.ItemArray);
                }
                // AcceptChanges marks the copied rows as unchanged, so a later SaveDataSet does
                // not treat them as inserts.
                this.dS_TF_Foundation1.TF_Foundation.AcceptChanges();
            }
        }
        #endregion

        #region gridView。查询数据数据
        /// <summary>
        /// 从数据库中查询原片信息
        /// </summary>
        private void LoadData()
        {
            // Reads every sheet with no filter, so until a node is clicked the grid lists them
            // all.
            string sql = string.Format("select * from TF_Foundation");
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // dsFoun holds every sheet and acts as the source that tree selection filters. The
                // bound dataset shows only a filtered copy.
                dsFoun = sds.GetDataSet(sql, "TF_Foundation");     //查询到的结果集合保存起来
                // Clears every table in the bound dataset before the fresh rows are loaded.
                this.dS_TF_Foundation1.Clear();
                DataManager.ImpDataSet(dsFoun.Tables[0], this.dS_TF_Foundation1.TF_Foundation);
            }

            //以下是表格设置相关信息
            gridView1.OptionsBehavior.Editable = false;                                             //不可编辑
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;                         //焦点行
            // The auto-filter row narrows only the rows the grid shows. dsFoun and the tree
            // filtering are not affected.
            gridView1.OptionsView.ShowAutoFilterRow = true;                                         //筛选
            this.gridView1.OptionsView.ShowGroupPanel = false;                                      //顶端提示栏
            this.gridView1.OptionsView.ShowFooter = true;                                           //尾部汇总行
            // Column index 1 is FounCode, the first visible column, so the footer count appears
            // under it.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // The size column headers use the same ClsSys captions that ClearFoun writes into the
            // size boxes as hints.
            colFounLong.Caption = ClsSys.strLongName;
            colFounWide.Caption = ClsSys.strWithName;
            colFounHigh.Caption = ClsSys.strHighName;
        }
        #endregion

        /// <summary>
        /// 新增类别
        /// </summary>
        private void toolbtnAddType_Click(object sender, EventArgs e)
        {
            // Changing the tab locks the sheet fields through SelectedIndexChanged before the
            // category fields are cleared and unlocked.
            this.tabControlFoun.SelectedTab = tabPageType;      //切换到原片类别标签
            this.ClearFounType();               //清空原片类别信息
            this.ReadOnlyFalseType();           //类别信息文本框可编辑
            // A service instance is opened only to fetch the next code, and it is disposed before
            // the user types anything.
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The category code is fetched when the form opens for a new category, with "YT"
                // as the prefix, and shown read-only.
                this.txtTypeCode.Text = sds.GetID("DictCode", "TS_Dictionary", "YT");
            }
            this.txtTypeName.Focus();           //类别信息名称文本编辑框获取焦点
            this.txtTypeRemark.Text = "原片类别";                           //增加默认值
            // strFlag records which action Save should perform. It is set only by the add and edit
            // buttons.
            this.strFlag = "AddType";           //给标志字段赋值
        }

        /// <summary>
        /// 新增原片
        /// </summary>
        private void toolbtnAddFoun_Click(object sender, EventArgs e)
        {
            // Changing the tab locks the category fields, so only the sheet form is editable while
            // the new sheet is entered.
            this.tabControlFoun.SelectedTab = tabPageFoundation;   //切换到原片信息标签
            this.ClearFoun();                          //清空原片信息
            this.ReadOnlyFalseFoun();                  //原片信息文本框可编辑
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The sheet code is fetched with the "YP" prefix. The code box stays read-only
                // because ReadOnlyFalseFoun leaves it alone.
                this.txtFounCode.Text = sds.GetID("FounCode", "TF_Foundation", "YP");
            }
            // Giving focus raises the length box's Enter handler, which clears the hint text when
            // it is exactly "长".
            this.txtFounLong.Focus();                  //原片长文本框获取焦点
            this.strFlag = "AddFoun";                 //给标志字段赋值
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // The tab that is selected decides whether a category or a sheet is edited. The Save
            // button makes the same branch, and strFlag must agree with it.
            if (this.tabControlFoun.SelectedTab == tabPageType)         //判断当前选中的标签
            {
                // An empty code means no category has been loaded. Category fields are filled only
                // by clicking a child node in the tree.
                if (txtTypeCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的类别，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.ReadOnlyFalseType();           //类别信息文本框可编辑
                    this.txtTypeName.Focus();
                    // Selecting the whole name lets the first keystroke replace it.
                    this.txtTypeName.SelectAll();
                    this.strFlag = "UpdateType";       //给标志字段赋值
                }
            }
            else
            {
                // Sheet fields are filled by double-clicking a grid row, so an empty code means no
                // sheet has been loaded yet.
                if (txtFounCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的原片信息，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.ReadOnlyFalseFoun();           //原片信息文本框可编辑
                    this.txtFounLong.Focus();           //原片长文本框获取焦点
                    this.strFlag = "UpdateFoun";       //给标志字段赋值
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            // One try block covers both branches, so any failure, from a missing row at drs[0] to
            // a service error, is shown in full through Err.ToString().
            try
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {                 
                    if (this.tabControlFoun.SelectedTab == tabPageType)
                    {
                        // Returns silently when the root is selected, or when the code box no
                        // longer belongs to the selected node. For example, after Add Type has
                        // placed a fresh code in the box, no row matches both values and nothing
                        // is deleted.
                        if (this.tvFoun.SelectedNode.Name == "NodeRoot" || dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + this.tvFoun.SelectedNode.Name + "' and DictCode='" + this.txtTypeCode.Text.Trim() + "'").Length == 0) //根节点时不进行删除操作
                        {
                            return;
                        }
                        // Choosing No returns before any row or database change.
                        if (MessageBox.Show("您确定要删除选中的类别信息吗？如果要删除原片信息，请双击信息后点击删除！", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // The delete assumes the node's DictID is present in the table; drs[0]
                        // throws otherwise, and the catch shows the error.
                        DataRow[] drs = dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + tvFoun.SelectedNode.Name + "'");
                        // DataRowCollection.Remove takes the row out at once instead of marking it
                        // Deleted, so SaveDataSet would not send it. The SQL statement below is
                        // what removes it from the database.
                        dS_TS_Dictionary1.TS_Dictionary.Rows.Remove(drs[0]);
                        dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
                        // The row is removed locally and accepted before the SQL delete runs, so a
                        // failed ExeSQL leaves the screen out of step with the database.
                        string strDelSQL = string.Format("delete TS_Dictionary where DictID='{0}' ", tvFoun.SelectedNode.Name.Replace("'", "''"));
                        sds.ExeSQL(strDelSQL);
                        // Rebuilding the tree drops the node, because the row has left the table
                        // LoadTree walks.
                        this.LoadTree();            //加载类别树
                        this.ClearFounType();       //清空类别信息
                        this.ReadOnlyTrueType();    //类别信息文本框不可编辑                      
                    }
                    else
                    {
                        // There is no guard for an empty code here. If no sheet was loaded,
                        // nothing matches and drs[0] throws before any delete, and the catch
                        // reports it.
                        if (MessageBox.Show("您确定要删除选中的原片信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // The sheet to delete is found by the code in the text box, which is set
                        // by double-clicking a grid row.
                        DataRow[] drs = dS_TF_Foundation1.TF_Foundation.Select("FounCode='" + txtFounCode.Text.Trim() + "'");
                        dS_TF_Foundation1.TF_Foundation.Rows.Remove(drs[0]);
                        dS_TF_Foundation1.TF_Foundation.AcceptChanges();
                        // Removing the row from the dsFoun cache as well stops the sheet from
                        // returning on the next tree selection.
                        DataRow[] dr = dsFoun.Tables[0].Select("FounCode='" + txtFounCode.Text.Trim() + "'");      //查询到的数据集合也删除
                        // The cached row is removed by code in the same way as the bound row, so
                        // both datasets lose the sheet before the SQL runs.
                        dsFoun.Tables[0].Rows.Remove(dr[0]);
                        dsFoun.Tables[0].AcceptChanges();
                        // The same quote doubling is applied to the code used in the WHERE clause.
                        string strDelSQL = string.Format("delete TF_Foundation where FounCode='{0}' ", txtFounCode.Text.Trim().Replace("'", "''"));
                        sds.ExeSQL(strDelSQL);
                        this.ClearFoun();                       //清空原片信息
                        this.ReadOnlyTrueFoun();                //原片信息文本框不可编辑
                    }
                }
                         
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            // Every validation failure returns before the success message. An exception also skips
            // it and is shown through the catch.
            try
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    if (this.tabControlFoun.SelectedTab == tabPageType)
                    {
                        // Only the name is required. The code comes from GetID or the loaded row,
                        // and the remark is optional.
                        if (this.txtTypeName.Text.Trim() == "")
                        {
                            MessageBox.Show("类别名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtTypeName.Focus();
                            return;
                        }
                        // strFlag stays set after a save, so a second Save click repeats the same
                        // add with a fresh ID.
                        if (this.strFlag == "AddType" && this.txtTypeCode.Text.Trim() != "")       //增加玻璃类别
                        {
                            // The duplicate-name check covers only the rows loaded into this
                            // dataset: the root and its direct children.
                            DataRow[] drNameExist = this.dS_TS_Dictionary1.TS_Dictionary.Select("DictName='" + this.txtTypeName.Text.Trim() + "'");       //类别已经存在时提醒
                            if (drNameExist.Length > 0)    //如果不为0说明库里面已经有该名称存在
                            {
                                MessageBox.Show("该类别名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txtTypeName.Focus();
                                this.txtTypeName.SelectAll();
                                return;
                            }

                            // NewRow gives a detached row with the table's columns. It joins the
                            // table only at the Rows.Add call below.
                            DataRow drNew = this.dS_TS_Dictionary1.TS_Dictionary.NewRow();         //类别信息插入到原片类别表中
                            // The ID is drawn from a fresh GetID call, while the code column keeps
                            // the value shown in the text box, so the two may differ.
                            drNew["DictID"] = sds.GetID("DictCode", "TS_Dictionary", "YT");
                            drNew["DictCode"] = this.txtTypeCode.Text.Trim();
                            drNew["DictName"] = this.txtTypeName.Text.Trim();
                            // New categories get flag "6" and an empty DictType. LoadTree adds to
                            // the tree every row whose DictType is not "22", so new rows appear as
                            // child nodes.
                            drNew["DictFlag"] = "6";
                            drNew["DictType"] = "";
                            // The parent is the root category's DictID, which LoadTree stores in
                            // the root node's Tag. LoadTree must have run before a category is
                            // saved.
                            drNew["DictParentID"] = this.tvFoun.Nodes[0].Tag;
                            drNew["DictRemark"] = this.txtTypeRemark.Text.Trim();
                            // The row enters the table in the Added state, which is what
                            // SaveDataSet receives along with the rest of the dataset.
                            this.dS_TS_Dictionary1.TS_Dictionary.Rows.Add(drNew);
                            sds.SaveDataSet(this.dS_TS_Dictionary1);
                            // Accepting after the save marks the new row as unchanged, so a later
                            // save does not send it again.
                            this.dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
                        }
                        // Finds the category by the read-only code box. The root row has no node
                        // of its own, so its code never reaches this box and it cannot be updated
                        // here.
                        if (this.strFlag == "UpdateType" && this.txtTypeCode.Text.Trim() != "")
                        {
                            DataRow[] dr = dS_TS_Dictionary1.TS_Dictionary.Select("DictCode='" + txtTypeCode.Text.Trim() + "'");     //修改类别表
                            if (dr.Length > 0)
                            {
                                // LoadTree below rebuilds every node from this table, so the new
                                // name appears in the tree after the save.
                                dr[0]["DictName"] = this.txtTypeName.Text.Trim();
                                dr[0]["DictRemark"] = this.txtTypeRemark.Text.Trim();
                                sds.SaveDataSet(this.dS_TS_Dictionary1);
                                this.dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
                            }
                            // The same edit is copied into dsDict so that the cached query result
                            // stays in step with the bound dataset.
                            DataRow[] drc= dsDict.Tables[0].Select("DictCode='" + this.txtTypeCode.Text + "'");         //保存时给查询出来的数据集
                            if (drc.Length > 0)
                            {
                                drc[0]["DictName"] = this.txtTypeName.Text.Trim();
                                drc[0]["DictRemark"] = this.txtTypeRemark.Text.Trim();
                                this.dsDict.Tables[0].AcceptChanges();
                            }
                        }
                        // Runs for every category save that passes validation, so the tree and the
                        // combo reflect the table even when strFlag matched no branch.
                        this.LoadTree();       //重新加载树
                        this.ReadOnlyTrueType();         //修改后再禁用文本框
                    }
                    else  //原片信息标签选中的时候
                    {
                        // Only presence is checked here: the text must not be empty, the literal
                        // hint or the ClsSys caption. The digit-only form comes from the key
                        // filters. For example, "1200" passes and "长" is refused.
                        if (this.txtFounLong.Text.Trim() == "" || this.txtFounLong.Text.Trim() == "长" || this.txtFounLong.Text.Trim() == ClsSys.strLongName)
                        {
                            MessageBox.Show("请正确填写原片尺寸信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtFounLong.Focus();
                            return;
                        }
                        if (this.txtFounWide.Text.Trim() == "" || this.txtFounWide.Text.Trim() == "宽" || this.txtFounWide.Text.Trim() == ClsSys.strWithName)
                        {
                            MessageBox.Show("请正确填写原片尺寸信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtFounWide.Focus();
                            return;
                        }
                        if (this.txtFounHigh.Text.Trim() == "" || this.txtFounHigh.Text.Trim() == "厚" || this.txtFounHigh.Text.Trim() == ClsSys.strHighName)
                        {
                            MessageBox.Show("请正确填写原片厚度信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtFounHigh.Focus();
                            return;
                        }

                        // The code box is filled only by the Add Sheet button, so a non-empty code
                        // plus the flag means that button started this entry.
                        if (this.strFlag == "AddFoun" && this.txtFounCode.Text.Trim() != "")
                        {
                            DataRow drNew = this.dS_TF_Foundation1.TF_Foundation.NewRow();
                            // The ID comes from a second GetID call, separate from the code
                            // already shown in txtFounCode.
                            drNew["FounID"] = sds.GetID("FounCode", "TF_Foundation", "YP");
                            drNew["FounCode"] = this.txtFounCode.Text.Trim();
                            // Size values are stored as the trimmed text of the boxes.
                            drNew["FounLong"] = this.txtFounLong.Text.Trim();
                            drNew["FounWide"] = this.txtFounWide.Text.Trim();
                            drNew["FounHigh"] = this.txtFounHigh.Text.Trim();
                            drNew["FounName"] = this.txtFounName.Text.Trim();
                            // SelectedValue is the DictID of the chosen category, because the
                            // combo's ValueMember is DictID.
                            drNew["FounTypeID"] = this.cmbFounType.SelectedValue ;
                            drNew["FounName"] = this.txtFounName.Text.Trim();
                            drNew["FounGrade"] = this.cmbFounGrade.Text;
                            drNew["FounUnit"] = this.cmbFounUnit.Text;
                            // Convert.ToDecimal and Convert.ToInt32 throw on text they cannot
                            // parse. The catch below shows the exception, and no save takes place.
                            drNew["FounAveragePrice"] = Convert.ToDecimal(this.txtFounAveragePrice.Text.Trim());
                            drNew["FounInPrice"] = Convert.ToDecimal(this.txtFounInPrice.Text.Trim());
                            drNew["FounOutPrice"] = Convert.ToDecimal(this.txtFounOutPrice.Text.Trim());
                            drNew["FounMaxStock"] = Convert.ToInt32(this.txtFounMaxStock.Text.Trim());
                            drNew["FounMinStock"] = Convert.ToInt32(this.txtFounMinStock.Text.Trim());
                            // The creating user comes from the login ID. The date is stored as a
                            // short date string formatted by the current culture.
                            drNew["FounAddUser"] = ClsSys.strLoginUserID;
                            drNew["FounAddDate"] = DateTime.Now.ToShortDateString();
                            drNew["FounRemark"] = this.txtFounRemark.Text.Trim();
                            // A copy of the row's values is added rather than drNew itself. drNew
                            // is later reused to add the same values to dsFoun, so one row object
                            // is not put into two tables.
                            this.dS_TF_Foundation1.TF_Foundation.Rows.Add(drNew.ItemArray);     //增加后必须接受改变，否则下次新增时无原片编号
                            // SaveDataSet is called while the new row is still in the Added state,
                            // so the service can see it as an insert. AcceptChanges must come
                            // after the save, or the row would be sent as unchanged.
                            sds.SaveDataSet(this.dS_TF_Foundation1);                            //增加原片到数据集
                            this.dS_TF_Foundation1.TF_Foundation.AcceptChanges();
                            // dsFoun is the cached full list that tree selection filters from.
                            // Without this add, the new sheet would vanish from the grid the next
                            // time a category node is clicked.
                            this.dsFoun.Tables[0].Rows.Add(drNew.ItemArray);                    //保存到增加数据集中，以防止以后查询数据集
                            this.dsFoun.AcceptChanges();
                            // Clearing the flag means a second Save click does not insert the same
                            // sheet again. It only shows the success message.
                            this.strFlag = string.Empty;
                        }
                        if (this.strFlag == "UpdateFoun" && this.txtFounCode.Text.Trim() != "")
                        {
                            // Finds the edited sheet by its code among the rows currently in the
                            // grid. A sheet filtered out by the current tree node is not found
                            // here.
                            DataRow[] dr = dS_TF_Foundation1.TF_Foundation.Select("FounCode='" + txtFounCode.Text.Trim() + "'");      //修改原片信息
                            if (dr.Length > 0)
                            {
                                dr[0]["FounLong"] = this.txtFounLong.Text.Trim();
                                dr[0]["FounWide"] = this.txtFounWide.Text.Trim();
                                dr[0]["FounHigh"] = this.txtFounHigh.Text.Trim();
                                dr[0]["FounName"] = this.txtFounName.Text.Trim();
                                dr[0]["FounTypeID"] = this.cmbFounType.SelectedValue;
                                dr[0]["FounName"] = this.txtFounName.Text.Trim();
                                dr[0]["FounGrade"] = this.cmbFounGrade.Text;
                                dr[0]["FounUnit"] = this.cmbFounUnit.Text;
                                // Prices and stock limits are parsed the same way as for a new
                                // sheet, so text that cannot be parsed raises an exception before
                                // SaveDataSet runs.
                                dr[0]["FounAveragePrice"] = Convert.ToDecimal(this.txtFounAveragePrice.Text.Trim());
                                dr[0]["FounInPrice"] = Convert.ToDecimal(this.txtFounInPrice.Text.Trim());
                                dr[0]["FounOutPrice"] = Convert.ToDecimal(this.txtFounOutPrice.Text.Trim());
                                dr[0]["FounMaxStock"] = Convert.ToInt32(this.txtFounMaxStock.Text.Trim());
                                dr[0]["FounMinStock"] = Convert.ToInt32(this.txtFounMinStock.Text.Trim());
                                dr[0]["FounRemark"] = this.txtFounRemark.Text.Trim();
                                sds.SaveDataSet(this.dS_TF_Foundation1);  //保存数据
                                this.dS_TF_Foundation1.TF_Foundation.AcceptChanges();
                            }

                            // The cached copy in dsFoun is updated as well, because tree selection
                            // rebuilds the grid from dsFoun. Without this, the old values would
                            // return after the next node click.
                            DataRow[] datarow = this.dsFoun.Tables[0].Select("FounCode='" + txtFounCode.Text + "'");    //文本框的值写回查询到的数据集
                            if (dr.Length > 0)
                            {
                                // These writes repeat the bound-row values on the cached row, so
                                // the next tree click shows the edit.
                                datarow[0]["FounLong"] = this.txtFounLong.Text.Trim();
                                datarow[0]["FounWide"] = this.txtFounWide.Text.Trim();
                                datarow[0]["FounHigh"] = this.txtFounHigh.Text.Trim();
                                datarow[0]["FounName"] = this.txtFounName.Text.Trim();
                                datarow[0]["FounTypeID"] = this.cmbFounType.SelectedValue;
                                datarow[0]["FounName"] = this.txtFounName.Text.Trim();
                                datarow[0]["FounGrade"] = this.cmbFounGrade.Text;
                                datarow[0]["FounUnit"] = this.cmbFounUnit.Text;
                                datarow[0]["FounAveragePrice"] = Convert.ToDecimal(this.txtFounAveragePrice.Text.Trim());
                                datarow[0]["FounInPrice"] = Convert.ToDecimal(this.txtFounInPrice.Text.Trim());
                                datarow[0]["FounOutPrice"] = Convert.ToDecimal(this.txtFounOutPrice.Text.Trim());
                                datarow[0]["FounMaxStock"] = Convert.ToInt32(this.txtFounMaxStock.Text.Trim());
                                datarow[0]["FounMinStock"] = Convert.ToInt32(this.txtFounMinStock.Text.Trim());
                                datarow[0]["FounRemark"] = this.txtFounRemark.Text.Trim();
                                this.dsFoun.Tables[0].AcceptChanges();
                            }
                        }
                        // Locks the sheet fields once more after any sheet save. Further changes
                        // need the Update button again.
                        this.ReadOnlyTrueFoun();    //原片修改后再禁用文本框
                    }

                    // Reached after any path that passes validation, including a save where
                    // strFlag matched no branch and nothing was written.
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }

        #region 双击grid行事件，显示该数据全部信息
        /// <summary>
        /// 双击grid行事件，显示该数据全部信息
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // Moving to the sheet tab locks the category fields through SelectedIndexChanged.
            this.tabControlFoun.SelectedTab = tabPageFoundation;
            // The grid allows multi-select, so only the first selected row is loaded. A negative
            // handle means a group row and is skipped.
            int[] selectedRows = gridView1.GetSelectedRows();
            // Locking first means that viewing a row never leaves the boxes editable. The Update
            // button must be pressed before a change.
            this.ReadOnlyTrueFoun();        //主页面也只读状态
            if (selectedRows != null && selectedRows.Length > 0 && selectedRows[0] >= 0)
            {
                // Empty database values come back as DBNull, whose ToString is empty, so blank
                // fields show as empty boxes.
                this.txtFounCode.Text = gridView1.GetRowCellValue(selectedRows[0], colFounCode).ToString().Trim();
                this.txtFounName.Text = gridView1.GetRowCellValue(selectedRows[0], colFounName).ToString().Trim();
                this.txtFounLong.Text = gridView1.GetRowCellValue(selectedRows[0], colFounLong).ToString().Trim();
                this.txtFounWide.Text = gridView1.GetRowCellValue(selectedRows[0], colFounWide).ToString().Trim();
                this.txtFounHigh.Text = gridView1.GetRowCellValue(selectedRows[0], colFounHigh).ToString().Trim();
                // The type is matched by value (DictID), while grade and unit are matched by
                // display text, which is how they are saved.
                this.cmbFounType.SelectedValue = gridView1.GetRowCellValue(selectedRows[0], colFounTypeID).ToString().Trim();
                this.cmbFounGrade.Text = gridView1.GetRowCellValue(selectedRows[0], colFounGrade).ToString().Trim();
                this.cmbFounUnit.Text = gridView1.GetRowCellValue(selectedRows[0], colFounUnit).ToString().Trim();
                this.txtFounRemark.Text = gridView1.GetRowCellValue(selectedRows[0], colFounRemark).ToString().Trim();
                // Loaded price text is shown as stored. The key filters judge only later
                // keystrokes, not this loaded value.
                this.txtFounAveragePrice.Text = gridView1.GetRowCellValue(selectedRows[0], colFounAveragePrice).ToString().Trim();
                this.txtFounMaxStock.Text = gridView1.GetRowCellValue(selectedRows[0], colFounMaxStock).ToString().Trim();
                this.txtFounMinStock.Text = gridView1.GetRowCellValue(selectedRows[0], colFounMinStock).ToString().Trim();
                this.txtFounInPrice.Text = gridView1.GetRowCellValue(selectedRows[0], colFounInPrice).ToString().Trim();
                this.txtFounOutPrice.Text = gridView1.GetRowCellValue(selectedRows[0], colFounOutPrice).ToString().Trim();
            }
        }
        #endregion

        #region 离开时如果为空时添加0
        //加权价
        private void txtFounAveragePrice_Leave(object sender, EventArgs e)
        {
            // An emptied price or stock box goes back to "0", so the numeric conversions on save
            // never receive an empty string.
            if (txtFounAveragePrice.Text == "")
            {
                txtFounAveragePrice.Text = "0";
            }
        }

        //参考进价
        private void txtFounInPrice_Leave(object sender, EventArgs e)
        {
            // Same rule as the weighted price: an emptied box is set back to "0" when focus
            // leaves.
            if (txtFounInPrice.Text == "")
            {
                txtFounInPrice.Text = "0";
            }
        }

        //参考售价
        private void txtFounOutPrice_Leave(object sender, EventArgs e)
        {
            if (txtFounOutPrice.Text == "")
            {
                txtFounOutPrice.Text = "0";
            }
        }

        //库存上限
        private void txtFounMaxStock_Leave(object sender, EventArgs e)
        {
            // An emptied upper stock limit becomes "0", which Convert.ToInt32 accepts on save.
            if (txtFounMaxStock.Text == "")
            {
                txtFounMaxStock.Text = "0";
            }
        }

        //库存下限
        private void txtFounMinStock_Leave(object sender, EventArgs e)
        {
            if (txtFounMinStock.Text == "")
            {
                txtFounMinStock.Text = "0";
            }
        }
        #endregion 

        #region 控制只能输入数字，小数点，非法输入控制
        //加权价格
        private void txtFounAveragePrice_KeyDown(object sender, KeyEventArgs e)
        {
            // The pattern "^OemPeriod|Decimal$" matches names that begin with OemPeriod or end
            // with Decimal, which covers both the main-row and keypad period keys.
            string stText = System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$") ? this.txtFounAveragePrice.Text + "." : this.txtFounAveragePrice.Text;
            // Price key filter: accepts digits from the main row or keypad, Backspace and the
            // period keys, rejects a period when the box is empty, and rejects a second period.
            // Unlike the thickness filter there is no limit on decimal places. SuppressKeyPress
            // stops the character from reaching the box.
            bool bnReturn = !(this.txtFounAveragePrice.Text.Length == 0 && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$")) && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^((D|NumPad)\\d|(Back|OemPeriod|Decimal))$") ?
            stText.IndexOf(".") == stText.LastIndexOf(".") || stText.IndexOf(".") == -1 ? true : false : false;
            // Setting SuppressKeyPress stops the rejected key from reaching the box, and the text
            // stays as it was.
            if (!bnReturn)
            {
                e.SuppressKeyPress = true;
            }
        }

        //进货价格
        private void txtFounInPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Purchase price uses the same rule as the weighted price. For example, with "1.2" in
            // the box a period key gives "1.2.", whose first and last points differ, so the key is
            // refused. With "12" the key D5 is accepted.
            string stText = System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$") ? this.txtFounInPrice.Text + "." : this.txtFounInPrice.Text;
            bool bnReturn = (!(this.txtFounInPrice.Text.Length == 0 && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$")) && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^((D|NumPad)\\d|(Back|OemPeriod|Decimal))$")) ?
            stText.IndexOf(".") == stText.LastIndexOf(".") || stText.IndexOf(".") == -1 ? true : false : false;
            if (!bnReturn)
            {
                e.SuppressKeyPress = true;
            }
        }

        //售货价格
        private void txtFounOutPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Sale price uses the same rule. Backspace leaves stText unchanged and always passes,
            // while a letter key fails the key-name pattern and is suppressed.
            string stText = System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$") ? this.txtFounOutPrice.Text + "." : this.txtFounOutPrice.Text;
            bool bnReturn = (!(this.txtFounOutPrice.Text.Length == 0 && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$")) && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^((D|NumPad)\\d|(Back|OemPeriod|Decimal))$")) ?
            stText.IndexOf(".") == stText.LastIndexOf(".") || stText.IndexOf(".") == -1 ? true : false : false;
            if (!bnReturn)
            {
                e.SuppressKeyPress = true;
            }
        }

        //库存上限
        private void txtFounMaxStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Stock limits take whole numbers only: character codes 48 to 57 are the digits 0 to 9
            // and 8 is Backspace. Anything else is marked handled and dropped, so the
            // Convert.ToInt32 on save receives digits or the "0" set on leave.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        //库存下限
        private void txtFounMinStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the upper limit: only the digits 0 to 9 and Backspace are let through.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 切换类别信息标签和原片信息标签 禁用文本编辑框
        /// <summary>
        /// 切换类别信息标签和原片信息标签 禁用文本编辑框
        /// </summary>
        private void tabControlFoun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving a tab makes the other tab's fields read-only, so an edit cannot carry across
            // tabs.
            if (this.tabControlFoun.SelectedTab == tabPageFoundation)
            {
                // Only the fields of the tab being left are locked. The newly shown tab keeps its
                // current state until Add or Update changes it.
                this.ReadOnlyTrueType();
            }
            else
            {
                this.ReadOnlyTrueFoun();            //原片信息文本框不可编辑
            }
        }
        #endregion

        #region 加入查看界面时文本框自动加上“长，宽，厚”提示信息，鼠标点击后文本框自动初始化。以免重新输入
        //文本框获取焦点时<长>文本框清空
        private void txtFounLong_Enter(object sender, EventArgs e)
        {
            // The dimension boxes show their caption text as a hint. It is cleared when the box
            // gets focus and put back when the box is left empty.
            if (this.txtFounLong.Text == "长")
            {
                // For example, entering with "长" leaves an empty box. Entering with "1200" or with
                // a different ClsSys caption leaves the text as it is.
                this.txtFounLong.Text = string.Empty;
            }
        }

        //文本框获取焦点时<宽>文本框清空
        private void txtFounWide_Enter(object sender, EventArgs e)
        {
            if (this.txtFounWide.Text == "宽")
            {
                this.txtFounWide.Text = string.Empty;
            }
        }

        //文本框获取焦点时<厚>文本框清空
        private void txtFounHigh_Enter(object sender, EventArgs e)
        {
            if (this.txtFounHigh.Text == "厚")
            {
                this.txtFounHigh.Text = string.Empty;
            }
        }

        //文本框失去焦点时<长>文本框添加文字
        private void txtFounLong_Leave(object sender, EventArgs e)
        {
            if (this.txtFounLong.Text == string.Empty)
            {
                // The literal "长" is put back rather than the ClsSys caption, and Save refuses
                // both as unfilled.
                this.txtFounLong.Text = "长";
            }
        }

        //文本框失去焦点时<宽>文本框添加文字
        private void txtFounWide_Leave(object sender, EventArgs e)
        {
            if (this.txtFounWide.Text == string.Empty)
            {
                this.txtFounWide.Text = "宽";
            }
        }

        //文本框失去焦点时<厚>文本框添加文字
        private void txtFounHigh_Leave(object sender, EventArgs e)
        {
            if (this.txtFounHigh.Text == string.Empty)
            {
                this.txtFounHigh.Text = "厚";
            }
        }
        #endregion

        #region 控制 长 宽 厚 只能输入数字，小数点，非法输入控制
        /// <summary>
        /// Worked example: '1' (code 49) is accepted, '.' (code 46) is dropped and Backspace (code
        /// 8) is accepted, so the length box ends up with whole digits only.
        /// </summary>
        private void txtFounLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Length and width take whole digits only, unlike thickness, which may carry a decimal
            // point.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the length box. Width rejects a decimal point as well.
        /// </summary>
        private void txtFounWide_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void txtFounHigh_KeyDown(object sender, KeyEventArgs e)
        {
            // For the period keys a point is appended to a copy of the text, so a second point
            // shows up as IndexOf differing from LastIndexOf and the key is rejected. Example:
            // "3.5" plus a period gives "3.5." and is refused.
            string stText = System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$") ? this.txtFounHigh.Text + "." : this.txtFounHigh.Text;         //按下小数点时在末尾加上小数点
            // Thickness key filter: allows digits, Backspace and one decimal point, never a
            // leading point, and at most two digits after the point. The length test of 3 counts
            // the point plus two digits, so with "5.12" in the box a further digit is suppressed
            // while Backspace still passes. The check runs on the text before the key lands, so it
            // judges the current text, not the result.
            bool bnReturn = (!(this.txtFounHigh.Text.Length == 0 && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^OemPeriod|Decimal$")) && System.Text.RegularExpressions.Regex.IsMatch(e.KeyCode.ToString(), "^((D|NumPad)\\d|(Back|OemPeriod|Decimal))$")) ?

                stText.IndexOf(".") == stText.LastIndexOf(".") || stText.IndexOf(".") == -1 ?
            (e.KeyCode == Keys.Back ? true : !(stText.IndexOf(".") != -1 && stText.Substring(stText.IndexOf(".")).ToString().Length == 3)) : false : false;
            // More worked examples: "5.1" plus D2 leaves a tail ".1" of length 2 and is accepted.
            // "5" plus a period gives "5." and is accepted. An empty box plus a period is refused
            // by the leading-point test.
            if (!bnReturn)
            {
                e.SuppressKeyPress = true;
            }
        }
        #endregion
    }

}
