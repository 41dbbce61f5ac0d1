/*
 * Edits a raw-glass return bill: a header (supplier, salesperson, warehouse, refund type, date)
 * plus detail lines bound through bindingSource1 to the child dataset. The caller sets strFlag
 * and, for "Update", strFounInMainID before showing the form, because Load reads them to seed
 * blank lines or load the stored bill. Picking a raw glass fills a line; leaving the quantity,
 * price or hoisting-fee cell recomputes area and amount. Saving validates the header, subtracts
 * new lines' area from warehouse stock, refuses returns above stock, then writes stock, header and
 * lines and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Entity;
using SylaDex.Class;
using SylaDex.SysDataService;

namespace SylaDex
{
    public class FrmFoundationTuiHuoEdit : Form
    {
        #region 组件
        private System.ComponentModel.IContainer components = null;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ComboBox cmbStore;
        private ToolStripButton tslbtnSave;
        private Label label4;
        private GroupBox groupBox1;
        private Label label3;
        private Button btnSupper;
        private DateTimePicker dtpAddDate;
        private ComboBox cmbTuiKuanType;
        private TextBox txtSupperName;
        private TextBox txtTuiHuoRemark;
        private TextBox txtTuiHuoCode;
        private Label label9;
        private Label label8;
        private Label label5;
        private Label label2;
        private Label label1;
        private ToolStripButton toolbtnUpdate;
        private ToolStripButton tsbReturn;
        private ToolStrip toolStrip1;
        private Label label7;
        private Label label10;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildLoadMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildSendMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildStoreMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildAllMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRemark;
        private Button btnDeleteCount;
        private Button btnAddCount;
        private Button btnSUser;
        private TextBox txtBusinessUser;
        private Label label6;
        private Label label14;
        private Label label11;
        private BindingSource bindingSource1;
        /// <summary>
        /// The child set is the grid's data source. The main set holds the header row that is saved
        /// together with the lines.
        /// </summary>
        private DS_TFF_FoundationStoreChild dS_TFF_FoundationStoreChild1;
        private DS_TFF_FoundationStoreMain dS_TFF_FoundationStoreMain1;
        private DS_TFF_FounStore dS_TFF_FounStore1;
        private Label label12;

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
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.tslbtnSave = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSUser = new System.Windows.Forms.Button();
            this.txtBusinessUser = new System.Windows.Forms.TextBox();
            this.btnDeleteCount = new System.Windows.Forms.Button();
            this.btnAddCount = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSupper = new System.Windows.Forms.Button();
            this.dtpAddDate = new System.Windows.Forms.DateTimePicker();
            this.cmbTuiKuanType = new System.Windows.Forms.ComboBox();
            this.txtSupperName = new System.Windows.Forms.TextBox();
            this.txtTuiHuoRemark = new System.Windows.Forms.TextBox();
            this.txtTuiHuoCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(157, 99);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(135, 20);
            this.cmbStore.TabIndex = 24;
            // 
            // tslbtnSave
            // 
            this.tslbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.tslbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslbtnSave.Name = "tslbtnSave";
            this.tslbtnSave.Size = new System.Drawing.Size(49, 22);
            this.tslbtnSave.Text = "保存";
            this.tslbtnSave.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(117, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "仓库：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnSUser);
            this.groupBox1.Controls.Add(this.txtBusinessUser);
            this.groupBox1.Controls.Add(this.btnDeleteCount);
            this.groupBox1.Controls.Add(this.btnAddCount);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbStore);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSupper);
            this.groupBox1.Controls.Add(this.dtpAddDate);
            this.groupBox1.Controls.Add(this.cmbTuiKuanType);
            this.groupBox1.Controls.Add(this.txtSupperName);
            this.groupBox1.Controls.Add(this.txtTuiHuoRemark);
            this.groupBox1.Controls.Add(this.txtTuiHuoCode);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(884, 127);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(94, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 40;
            this.label12.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(94, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 39;
            this.label11.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(530, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(94, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 37;
            this.label14.Text = "*";
            // 
            // btnSUser
            // 
            this.btnSUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSUser.Location = new System.Drawing.Point(706, 45);
            this.btnSUser.Name = "btnSUser";
            this.btnSUser.Size = new System.Drawing.Size(28, 23);
            this.btnSUser.TabIndex = 36;
            this.btnSUser.UseVisualStyleBackColor = true;
            this.btnSUser.Click += new System.EventHandler(this.btnSUser_Click);
            // 
            // txtBusinessUser
            // 
            this.txtBusinessUser.Location = new System.Drawing.Point(604, 46);
            this.txtBusinessUser.Name = "txtBusinessUser";
            this.txtBusinessUser.Size = new System.Drawing.Size(106, 21);
            this.txtBusinessUser.TabIndex = 35;
            // 
            // btnDeleteCount
            // 
            this.btnDeleteCount.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDeleteCount.Location = new System.Drawing.Point(30, 105);
            this.btnDeleteCount.Name = "btnDeleteCount";
            this.btnDeleteCount.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteCount.TabIndex = 34;
            this.btnDeleteCount.UseVisualStyleBackColor = true;
            this.btnDeleteCount.Click += new System.EventHandler(this.btnDeleteCount_Click);
            // 
            // btnAddCount
            // 
            this.btnAddCount.Image = global::SylaDex.Properties.Resources.add;
            this.btnAddCount.Location = new System.Drawing.Point(-1, 105);
            this.btnAddCount.Name = "btnAddCount";
            this.btnAddCount.Size = new System.Drawing.Size(28, 23);
            this.btnAddCount.TabIndex = 33;
            this.btnAddCount.UseVisualStyleBackColor = true;
            this.btnAddCount.Click += new System.EventHandler(this.btnAddCount_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(298, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(275, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "---------------------------------------------";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(376, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 21);
            this.label10.TabIndex = 31;
            this.label10.Text = "原片退货单";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(542, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "业务员：";
            // 
            // btnSupper
            // 
            this.btnSupper.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSupper.Location = new System.Drawing.Point(475, 72);
            this.btnSupper.Name = "btnSupper";
            this.btnSupper.Size = new System.Drawing.Size(28, 23);
            this.btnSupper.TabIndex = 20;
            this.btnSupper.UseVisualStyleBackColor = true;
            this.btnSupper.Click += new System.EventHandler(this.btnSupper_Click);
            // 
            // dtpAddDate
            // 
            this.dtpAddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAddDate.Location = new System.Drawing.Point(395, 47);
            this.dtpAddDate.Name = "dtpAddDate";
            this.dtpAddDate.Size = new System.Drawing.Size(121, 21);
            this.dtpAddDate.TabIndex = 17;
            // 
            // cmbTuiKuanType
            // 
            this.cmbTuiKuanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTuiKuanType.FormattingEnabled = true;
            this.cmbTuiKuanType.Location = new System.Drawing.Point(604, 73);
            this.cmbTuiKuanType.Name = "cmbTuiKuanType";
            this.cmbTuiKuanType.Size = new System.Drawing.Size(130, 20);
            this.cmbTuiKuanType.TabIndex = 16;
            // 
            // txtSupperName
            // 
            this.txtSupperName.Location = new System.Drawing.Point(157, 73);
            this.txtSupperName.Name = "txtSupperName";
            this.txtSupperName.Size = new System.Drawing.Size(322, 21);
            this.txtSupperName.TabIndex = 12;
            // 
            // txtTuiHuoRemark
            // 
            this.txtTuiHuoRemark.Location = new System.Drawing.Point(395, 99);
            this.txtTuiHuoRemark.Name = "txtTuiHuoRemark";
            this.txtTuiHuoRemark.Size = new System.Drawing.Size(339, 21);
            this.txtTuiHuoRemark.TabIndex = 11;
            // 
            // txtTuiHuoCode
            // 
            this.txtTuiHuoCode.Location = new System.Drawing.Point(157, 47);
            this.txtTuiHuoCode.Name = "txtTuiHuoCode";
            this.txtTuiHuoCode.Size = new System.Drawing.Size(135, 21);
            this.txtTuiHuoCode.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(105, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "供应商：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(333, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "开票日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "退款方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(357, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(105, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单据号：";
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(49, 22);
            this.toolbtnUpdate.Text = "修改";
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.tslbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 152);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridMain.Size = new System.Drawing.Size(884, 326);
            this.gridMain.TabIndex = 16;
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
            this.colFounInChildFounName.Caption = "品名(原片名称)";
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
            // FrmFoundationTuiHuoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(884, 478);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximumSize = new System.Drawing.Size(892, 512);
            this.MinimumSize = new System.Drawing.Size(892, 512);
            this.Name = "FrmFoundationTuiHuoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑退货单";
            this.Load += new System.EventHandler(this.FrmFoundationTuiHuoEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        #endregion

        /// <summary>
        /// Set by the caller before the form is shown. "Add" and "Update" are the only values Load
        /// and the save handler act on, and the edit button switches it to "Update".
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// Header key of the bill. In Add mode the save overwrites it with the bill number, and
        /// replaces it again if that number is already stored.
        /// </summary>
        public string strFounInMainID = string.Empty;
        /// <summary>
        /// Quoted, comma-separated FounInChildID list of keyed lines removed in the grid, spliced
        /// into a delete ... in (...) statement on save. It starts as '0' so the list is never
        /// empty, and the save runs the delete only when the value differs from that start.
        /// </summary>
        public string strChildID = "'0'";
        /// <summary>
        /// Every TF_Foundation row, read once on load. The amount calculation looks up a line's
        /// size and thickness here by FounID instead of querying on each cell change.
        /// </summary>
        private DataSet dsFounAll = new DataSet();

        public FrmFoundationTuiHuoEdit()
        {
            InitializeComponent();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmFoundationTuiHuoEdit_Load(object sender, EventArgs e)
        {
            // Everything starts locked. Only Add mode unlocks the header here; Update mode stays
            // read-only until the edit button is pressed.
            this.ReadOnlyTrue();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataSet dsClass = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='5' and DictType='22')",
                    "AssistGrade");
                // Each combo gets a blank entry with DictID "0", sorted in by DictID. For the
                // warehouse, the save check rejects this entry because its text is empty.
                dsClass.Tables[0].Rows.Add(new object[2] { "0", "" });
                dsClass.Tables[0].DefaultView.Sort = "DictID asc";
                cmbTuiKuanType.DataSource = dsClass.Tables[0];
                cmbTuiKuanType.DisplayMember = "DictName";
                cmbTuiKuanType.ValueMember = "DictID";

                DataSet dsUnit = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')",
                    "Unit");
                dsUnit.Tables[0].Rows.Add(new object[2] { "0", "" });
                dsUnit.Tables[0].DefaultView.Sort = "DictID asc";
                cmbStore.DataSource = dsUnit.Tables[0];
                cmbStore.DisplayMember = "DictName";
                cmbStore.ValueMember = "DictID";

                dsFounAll = sds.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                if (strFlag == "Add")
                {
                    toolbtnUpdate.Visible = false;
                    Clear();
                    this.ReadOnlyFalse();
                    this.dtpAddDate.Focus();
                    // GetID receives the key column, the table and the "TH" prefix. The number
                    // shows in the bill-number box and becomes the header key on save, unless that
                    // number is already stored by then.
                    txtTuiHuoCode.Text = sds.GetID("FounInMainID", "TFF_FoundationStoreMain", "TH");

                    // Fifty blank lines give room for entry. Their IDs "0" to "49" are
                    // placeholders that the save replaces, and lines still without a name are
                    // dropped on save.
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
                    this.txtSupperName.Focus();
                    this.btnAddCount.Visible = false;
                    this.btnDeleteCount.Visible = false;
                    this.dtpAddDate.Enabled = false;

                    // The header row is imported into the main dataset so the save can find it by
                    // FounInMainID with Select and change it in place. strFounInMainID must match
                    // a stored header, because Rows[0] below throws on an empty result.
                    DataSet ds = sds.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'",
                      "TFF_FoundationStoreMain");
                    dS_TFF_FoundationStoreMain1.Clear();
                    DataManager.ImpDataSet(ds.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
                    txtTuiHuoCode.Text = ds.Tables[0].Rows[0]["FounInMainCode"].ToString();
                    txtBusinessUser.Text = ds.Tables[0].Rows[0]["FounInMainHandPersion"].ToString();
                    dtpAddDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["FounInMainDate"].ToString());
                    txtSupperName.Tag = ds.Tables[0].Rows[0]["FounInMainCustomerID"].ToString();
                    txtSupperName.Text = ds.Tables[0].Rows[0]["FounInMainCustomerName"].ToString();
                    txtTuiHuoRemark.Text = ds.Tables[0].Rows[0]["FounInMainRemark"].ToString();
                    // The refund type is stored as its display text, so it is restored through
                    // Text. The warehouse is stored as its DictID, so it is restored through
                    // SelectedValue.
                    cmbTuiKuanType.Text = ds.Tables[0].Rows[0]["FounInMainPayType"].ToString();
                    cmbStore.SelectedValue = ds.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString();


                    DataSet dsc = sds.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'",
                        "TFF_FoundationStoreChild");
                    dS_TFF_FoundationStoreChild1.Clear();
                    DataManager.ImpDataSet(dsc.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);
                }


                // Replaces the editor of column index 5, which is colFounInChildUnit in the
                // AddRange order, with a lookup of unit names from the dictionary. Display and
                // value are both the name, so the cell holds the text the amount calculation
                // compares against.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riFounName =
                                new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                this.gridView1.Columns[5].ColumnEdit = riFounName;
                DataSet dsStore = sds.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ",
                    "TF_Unit");
                riFounName.DataSource = dsStore.Tables[0];
                riFounName.DisplayMember = "单位";
                riFounName.ValueMember = "单位";
                riFounName.NullText = "";
            }
        }

        /// <summary>
        /// 清除值
        /// </summary>
        private void Clear()
        {
            txtTuiHuoCode.Text = "";
            txtBusinessUser.Text = "";
            this.txtSupperName.Text = "";
            txtTuiHuoRemark.Text = "";
            cmbTuiKuanType.Text = "";
            cmbStore.Text = "";
        }

        /// <summary>
        /// 表头不能录入
        /// </summary>
        private void ReadOnlyTrue()
        {
            txtTuiHuoCode.ReadOnly = true;
            txtBusinessUser.ReadOnly = true;
            txtSupperName.ReadOnly = true;
            txtTuiHuoRemark.ReadOnly = true;
            cmbTuiKuanType.Enabled = false;
            cmbStore.Enabled = false;
            this.dtpAddDate.Enabled = false;
            btnSupper.Enabled = false;
            this.btnSUser.Enabled = false;
            // Grid editing is also switched off; the raw-glass picker button checks this flag
            // before opening its dialog.
            this.gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 表头可以录入
        /// </summary>
        private void ReadOnlyFalse()
        {           
            // txtTuiHuoCode is not unlocked: the bill number comes from GetID in Add mode and from
            // the stored header in Update mode.
            txtBusinessUser.ReadOnly = false;
            txtSupperName.ReadOnly = false;
            txtTuiHuoRemark.ReadOnly = false;
            cmbTuiKuanType.Enabled = true;
            cmbStore.Enabled = true;
            this.dtpAddDate.Enabled = true;
            btnSupper.Enabled = true;
            this.btnSUser.Enabled = true;
            this.gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Unlocks the header and grid, shows the line add and delete buttons, and switches to
        /// Update. The next save then deducts stock only for lines added after loading.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.ReadOnlyFalse();
            btnAddCount.Visible = true;
            btnDeleteCount.Visible = true;
            strFlag = "Update";
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                SysDataService.SysDataService sds = new SysDataService.SysDataService();

                if (txtBusinessUser.Text == "")
                {
                    MessageBox.Show("请选择或填写业务员信息！",SylaDex.Class.ClsSys.strMessage,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtBusinessUser.Focus();
                    return;
                }
                if (txtSupperName.Text == "")
                {
                    MessageBox.Show("请选择或输入供应商名称！", SylaDex.Class.ClsSys.strMessage,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtSupperName.Focus();
                    return;
                }
                // Only the first detail line's name is checked here. Later blank lines are dropped
                // during the save rather than rejected.
                if (dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "")
                {
                    MessageBox.Show("请填写退货明细信息！", SylaDex.Class.ClsSys.strMessage,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The blank warehouse entry has empty text, so choosing it fails this check.
                if (cmbStore.SelectedValue == null || cmbStore.Text == "")
                {
                    MessageBox.Show("请选择仓库！", SylaDex.Class.ClsSys.strMessage,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbStore.Focus();
                    return;
                }


                if (strFlag == "Add")
                {
                    strFounInMainID = txtTuiHuoCode.Text.Trim();

                    // First line code, with prefix "HC". Each kept line takes the current code,
                    // and ClsSys.GetIDAddOne yields the next. Because the loop walks up from the
                    // last row, the bottom grid line gets the first code.
                    string strChildCode = sds.GetID("FounInChildID", "TFF_FoundationStoreChild", "HC");
                    // Lines stamped by an earlier, refused save get new placeholder IDs first, so
                    // the stamping below meets no ID that another line still holds.
                    foreach (DataRow drLine in dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows)
                        drLine["FounInChildID"] = Guid.NewGuid().ToString("N");
                    // Holds one stock dataset per FounID for the chosen warehouse, so several
                    // lines of the same raw glass subtract from one in-memory row. For example,
                    // stock 10 with lines of 4 and 5 leaves 6, then 1; a third line of 2 would
                    // reach -1 and stop the save.
                    Dictionary<string, DS_TFF_FounStore> dicStore = new Dictionary<string, DS_TFF_FounStore>();

                    int intCount = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;

                    // Walking from the end lets RemoveAt drop blank lines without shifting rows
                    // that are still to be visited.
                    for (int i = 0; i < intCount; i++)
                    {
                        string strName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildFounName"].ToString();
                        if (strName == "")
                        {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(intCount - 1 - i);
                            continue;
                        }
                        else
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildID"] = strChildCode;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildCode"] = strChildCode;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInMainID"] = strFounInMainID;
                            strChildCode = ClsSys.GetIDAddOne(strChildCode);

                            string strFounStore = string.Format(@"select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'",
                                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildFounID"].ToString().Replace("'", "''")
                                , this.cmbStore.SelectedValue.ToString().Replace("'", "''"));
                            // The query runs for every line, but only the first result per FounID
                            // is kept. Later lines of that raw glass work on the cached copy.
                            DataSet ds = sds.GetDataSet(strFounStore, "TFF_UpdateStore");
                            string strStoreKey = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildFounID"].ToString();
                            DS_TFF_FounStore dsStore;
                            if (!dicStore.TryGetValue(strStoreKey, out dsStore))
                            {
                                dsStore = new DS_TFF_FounStore();
                                DataManager.ImpDataSet(ds.Tables[0], dsStore.TFF_FounStore);
                                dicStore.Add(strStoreKey, dsStore);
                            }

                            // A raw glass with no stock row in the chosen warehouse ends the save
                            // with a message. No stock, header or line has been written at that
                            // point.
                            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                            {
                                MessageBox.Show("您选择退货的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中不存在!",
                                    SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // New stock is the stored area minus the line's area. For example,
                            // 12.5 in stock and a 3.2 line leave 9.3.
                            decimal decNewStore = Convert.ToDecimal(dsStore.TFF_FounStore.Rows[0]["FounStoreRice"])
                                - Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildRice"]);

                            if (decNewStore < 0)
                            {
                                MessageBox.Show("您选择退货的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intCount - 1 - i]["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中数量小于您退货的数量，请重新填写数量!",
                                    SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            
                            // The reduced value stays in the cached row, so the next line of the
                            // same raw glass starts from it.
                            dsStore.TFF_FounStore.Rows[0]["FounStoreRice"] = decNewStore;
                        }
                    }
                    // Stock is written only after every line has passed, with one save per raw
                    // glass.
                    foreach (DS_TFF_FounStore dsSave in dicStore.Values)
                    {
                        sds.SaveDataSet(dsSave);
                    }

                    //如果单据号已经被使用则自动生成新的单据号
                    string strQuotedMainSQL = string.Format(@"select * from TFF_FoundationStoreMain where FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));
                    DataSet DetailDS = sds.ExeSelectSQL(strQuotedMainSQL);
                    if (DetailDS != null && DetailDS.Tables[0].Rows.Count > 0)
                    {
                        strFounInMainID = sds.GetID("FounInMainID", "TFF_FoundationStoreMain", "TH");
                        // Every remaining line is restamped with the new number, so the lines
                        // still point at the header about to be added.
                        foreach (DataRow drChild in dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows)
                        {
                            drChild["FounInMainID"] = strFounInMainID;
                        }
                    }

                    DataRow dr = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();

                    dr["FounInMainID"] = strFounInMainID;
                    dr["FounInMainCode"] = strFounInMainID;
                    // FounInMainType is fixed to "4" for each header this form adds, and
                    // FounInMainID and FounInMainCode hold the same number.
                    dr["FounInMainType"] = "4";
                    dr["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (txtSupperName.Tag != null)
                    {
                        dr["FounInMainCustomerID"] = txtSupperName.Tag.ToString();
                    }
                    dr["FounInMainCustomerName"] = txtSupperName.Text;
                    dr["FounInMainPayType"] = cmbTuiKuanType.Text;
                    dr["FounInMainStoreHouse"] = this.cmbStore.SelectedValue;
                    
                    // Columns this form has no input for are written as empty strings or false.
                    dr["FounInMainMoney"] = "";
                    dr["FounInMainTechnology"] = "";
                    dr["FounInMainOrderCode"] = "";
                    dr["FounInMainBuPian"] = false;
                    dr["FounInMainSendAddress"] = "";

                    // The date is stored as short-date text in the current culture's format.
                    dr["FounInMainDate"] = dtpAddDate.Value.ToShortDateString();
                    dr["FounInMainAdduser"] = SylaDex.Class.ClsSys.strLoginUserID;
                    dr["FounInMainRemark"] = txtTuiHuoRemark.Text.Trim();
                    dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(dr);

                    toolbtnUpdate.Visible = true;
                }
                else if (strFlag == "Update")
                {
                    // dar[0] needs the row that Load imported for strFounInMainID.
                    System.Data.DataRow[] dar = this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID + "'");

                    dar[0]["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (this.txtSupperName.Tag != null)
                    {
                        dar[0]["FounInMainCustomerID"] = this.txtSupperName.Tag.ToString();
                    }
                    dar[0]["FounInMainCustomerName"] = txtSupperName.Text;
                    dar[0]["FounInMainPayType"] = this.cmbTuiKuanType.Text;
                    dar[0]["FounInMainStoreHouse"] = this.cmbStore.SelectedValue;
                    dar[0]["FounInMainRemark"] = this.txtTuiHuoRemark.Text;

                    // Commits a cell still being edited so its value is in the child table before
                    // the lines are read.
                    this.gridView1.CloseEditor();
                    this.gridView1.UpdateCurrentRow();

                    // Lines added during the edit get codes with the "RC" prefix, handed out in
                    // grid order.
                    string strChildCode = sds.GetID("FounInChildID", "TFF_FoundationStoreChild", "RC");
                    Dictionary<string, DS_TFF_FounStore> dicStore = new Dictionary<string, DS_TFF_FounStore>();

                    int intCount = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;

                    // Forward walk: after RemoveAt, both i and intCount step back so the row that
                    // moved into slot i is still visited.
                    for (int i = 0; i < intCount; i++)
                    {
                        string strName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString();

                        string strMain = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"].ToString();

                        if (strName == "")
                        {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                            i--;
                            intCount--;
                            continue;

                        }
                        else if (strMain == "")
                        {
                            // Only lines without a FounInMainID, meaning lines added since
                            // loading, are stamped and deducted. Lines loaded from the database
                            // already carry the header key and are left alone, so their stock is
                            // not subtracted a second time.
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildID"] = strChildCode;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildCode"] = strChildCode;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"] = strFounInMainID;
                            strChildCode = ClsSys.GetIDAddOne(strChildCode);

                            string strFounStore = string.Format(@"select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'",
                                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"].ToString().Replace("'", "''")
                                , this.cmbStore.SelectedValue.ToString().Replace("'", "''"));
                            DataSet ds = sds.GetDataSet(strFounStore, "TFF_UpdateStore");
                            string strStoreKey = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"].ToString();
                            DS_TFF_FounStore dsStore;
                            if (!dicStore.TryGetValue(strStoreKey, out dsStore))
                            {
                                dsStore = new DS_TFF_FounStore();
                                DataManager.ImpDataSet(ds.Tables[0], dsStore.TFF_FounStore);
                                dicStore.Add(strStoreKey, dsStore);
                            }

                            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                            {
                                MessageBox.Show("您选择退货的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中不存在!",
                                    SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // An empty stored area counts as 0. Any positive return then goes
                            // below zero and is refused, while a zero-area line passes.
                            decimal decNewStore = 0;
                            if (dsStore.TFF_FounStore.Rows[0]["FounStoreRice"] == null ||
                                dsStore.TFF_FounStore.Rows[0]["FounStoreRice"].ToString() == "")
                            {
                                decNewStore += (0 - Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]));
                            }
                            else
                            {
                                decNewStore = Convert.ToDecimal(dsStore.TFF_FounStore.Rows[0]["FounStoreRice"])
                                    - Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]);
                            }

                            if (decNewStore < 0)
                            {
                                MessageBox.Show("您选择退货的原片:" + dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString() + "在" + cmbStore.Text + "中数量小于您退货的数量，请重新填写数量!",
                                    SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The reduced value is kept in the cached row for later lines of the
                            // same raw glass.
                            dsStore.TFF_FounStore.Rows[0]["FounStoreRice"] = decNewStore;
                        }
                    }
                    foreach (DS_TFF_FounStore dsSave in dicStore.Values)
                    {
                        sds.SaveDataSet(dsSave);
                    }

                    if (strChildID != "'0'") //如果有删除明细则执行删除
                    {
                        // Lines removed in the grid were detached from the child table, so the
                        // adapter save below cannot delete them. This statement removes them from
                        // the database by ID.
                        string strDelSql = string.Format(@"delete TFF_FoundationStoreChild where FounInChildID in ({0})", strChildID);
                        sds.ExeSQL(strDelSql);
                    }
                }


                // In both modes, header and lines are saved after stock, and AcceptChanges then
                // marks them unchanged. An exception before this point leaves them unsaved and
                // shows the full exception text.
                sds.SaveDataSet(dS_TFF_FoundationStoreMain1);
                sds.SaveDataSet(dS_TFF_FoundationStoreChild1);
                dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();

                MessageBox.Show("保存成功！", SylaDex.Class.ClsSys.strMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ReadOnlyTrue();

                this.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(),SylaDex.Class.ClsSys.strMessage
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker opens only while grid editing is allowed; ReadOnlyTrue turns that off.
            if (this.gridView1.FocusedColumn.Name == "colFounInChildFounName" && this.gridView1.OptionsBehavior.Editable)
            {
                FrmFoundationFind FoundationFind = new FrmFoundationFind();
                // After the dialog closes, the focused line gets the chosen name and specification
                // joined by a space, the ID and the unit. Quantity, area, price and every fee are
                // reset to 0, so amounts are recalculated from scratch.
                FoundationFind.ShowDialog();

                //获取选定值
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildFounName,
                    FoundationFind.strFounName + " " + FoundationFind.strFounGuige);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildFounID,
                    FoundationFind.strFounID);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildNumber,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnit,
                    FoundationFind.strFounUnit);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildRice,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnitPrice,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildLoadMoney,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildSendMoney,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildStoreMoney,
                    0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildAllMoney,
                    0);
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Shows a 1-based row number: handle 0 displays "1".
                if (e.RowHandle >= 0) e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow drNewChild = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();

            // The number from ClsSys.GetUnusedRowNumber for the FounInChildID column serves as the
            // new line's ID and code until the save assigns real codes.
            int intNewID = ClsSys.GetUnusedRowNumber(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            drNewChild["FounInChildID"] = intNewID.ToString();
            drNewChild["FounInChildCode"] = intNewID.ToString();

            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(drNewChild);
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteCount_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so the focused row's values are current before it is
            // removed.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (MessageBox.Show("您确定要删除选中的明细单信息吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // A blank ID means the row has no key and is only removed from the grid. This local
            // name shadows the class field strChildID, which is reached through this.strChildID
            // below.
            string strChildID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, colFounInChildID).ToString().Trim();
            if (strChildID == null || strChildID == "")
            {
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
            }
            else
            {
                int[] hd = this.gridView1.GetSelectedRows();
                if (hd != null && hd[0] >= 0)
                {
                    // The keyed row is found in the table by its ID and removed. Rows.Remove
                    // detaches it, which is why its ID is also queued for the explicit delete on
                    // save.
                    DataRow[] dr = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Select("FounInChildID='" + strChildID + "'");
                    if (dr.Length > 0)
                    {
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(dr[0]);
                    }
                    // Each deleted ID is quoted, with single quotes doubled, and appended after a
                    // comma. For example, deleting 7 and then 9 turns '0' into '0','7','9'.
                    if (this.strChildID == "")
                    {
                        this.strChildID = "'" + strChildID.Replace("'", "''") + "'";
                    }
                    else
                    {
                        this.strChildID += ",'" + strChildID.Replace("'", "''") + "'";
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的行！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        /// <summary>
        /// 自动计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Runs when focus leaves a cell. With no previous column there is nothing to
            // recalculate.
            if (e.PrevFocusedColumn == null) return;

            decimal dechigh = 0;//厚度
            int intlong = 0;//长度
            int intwide = 0;//宽度
            string strFounID = string.Empty;//原片ID

            int intNumber = 0;//数量
            string strUnit = string.Empty;//单位
            decimal dechRice = 0;//面积
            decimal decLoadMoney = 0;//吊装费
            decimal decUnitPrice = 0;//单价

            // The row handle is used directly as an index into the child table. The grid has
            // sorting and filtering turned off, which keeps handle order equal to table order.
            int rowHandle = this.gridView1.FocusedRowHandle;

            #region 获取原片信息
            // Size is looked up only when the quantity cell is filled. Thickness, length and width
            // are read through Convert.ToInt32, so they are whole numbers.
            if (this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildNumber).ToString() != "")
            {
                strFounID = this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildFounID).ToString();
                if (!string.IsNullOrEmpty(strFounID))
                {
                    DataRow[] drFoun = dsFounAll.Tables[0].Select("FounID='" + strFounID + "'");
                    if (drFoun.Length > 0)
                    {
                        dechigh = (decimal)Convert.ToInt32(drFoun[0]["FounHigh"]);
                        intlong = Convert.ToInt32(drFoun[0]["FounLong"]);
                        intwide = Convert.ToInt32(drFoun[0]["FounWide"]);
                    }
                }
            }
            #endregion

            #region 获取单价，数量，单位
            // Empty cells leave quantity, hoisting fee and unit price at 0.
            if (this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildNumber).ToString() != "")
            {
                intNumber = Convert.ToInt32(this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildNumber).ToString());
            }
            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildLoadMoney).ToString()))
            {
                decLoadMoney = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildLoadMoney).ToString());
            }
            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildUnitPrice).ToString()))
            {
                decUnitPrice = Convert.ToDecimal(this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildUnitPrice).ToString());
            }
            #endregion

            // Leaving the quantity cell sets the area according to the unit, and any other unit
            // leaves the area as it was. Leaving the price or hoisting-fee cell only recomputes
            // the amount from the area already stored.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber")
            {
                strUnit = this.gridView1.GetRowCellValue(rowHandle, this.colFounInChildUnit).ToString();
                if ((strUnit == "重量箱" || strUnit == "重箱") && dechigh != 0)
                {
                    // For 重量箱 or 重箱, area = 20 / thickness × quantity; thickness 5 and quantity 3
                    // give 12. With thickness 0 this branch is skipped.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"] = 20 / dechigh * (decimal)intNumber;
                }
                else if (strUnit == "平方米" || strUnit == "平方")
                {
                    // Square-metre units take the quantity itself as the area.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"] = (decimal)intNumber;
                }
                else if (strUnit == "片" || strUnit == "张" || strUnit == "个")
                {
                    // For sheet units, area = length × width × 0.000001 × quantity; 2440 by 1830
                    // with quantity 2 gives 8.9304. Only this branch also recomputes the amount as
                    // price × area + hoisting fee, so price 30 and fee 10 give 277.912.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"] = intlong * intwide * 0.000001 * intNumber;
                    if (!string.IsNullOrEmpty(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"].ToString()))
                    {
                        dechRice = Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"]);
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildAllMoney"] =
                                decUnitPrice * dechRice + decLoadMoney;
                    }
                }
            }
            else if (e.PrevFocusedColumn.Name == "colFounInChildUnitPrice" || e.PrevFocusedColumn.Name == "colFounInChildLoadMoney")
            {
                if (!string.IsNullOrEmpty(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"].ToString()))
                {
                    // Freight and storage fees are not part of this amount.
                    dechRice = Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildRice"]);
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[rowHandle]["FounInChildAllMoney"] =
                            decUnitPrice * dechRice + decLoadMoney;
                }
            }
            // Ends the edit so the values written straight into the table appear in the grid.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
        }

        /// <summary>
        /// 选择业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSUser_Click(object sender, EventArgs e)
        {
            FrmUserFind frmUf = new FrmUserFind();
            frmUf.ShowDialog();

            // The picked name goes into the box and the user code into its Tag. The save stores
            // only the name text.
            this.txtBusinessUser.Text = frmUf.strUserName;
            this.txtBusinessUser.Tag = frmUf.strUserCode;
        }

        private void btnSupper_Click(object sender, EventArgs e)
        {
            FrmCustomerFind FrmCF = new FrmCustomerFind();
            FrmCF.strFrmFlag = "Supplier";
            FrmCF.ShowDialog();
            // The supplier code goes into Tag, which the save writes as FounInMainCustomerID when
            // it is not null.
            txtSupperName.Tag = FrmCF.strCustCode;
            txtSupperName.Text = FrmCF.strCustName;
        }

    }
}
