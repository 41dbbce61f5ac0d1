/*
 * Creates or edits an accessory return record, which is one header and a grid of detail lines,
 * each held in a typed DataSet. The constructor stores the record ID. Load calls Init, which fills
 * the two dictionary combos and then either preloads blank lines and generates a new ID (hiding
 * Modify) or loads the stored header and lines (hiding Save). Save and Modify both validate the
 * header text and each named line's quantity and price, write the header first and then give the
 * lines generated IDs before saving them; Modify also runs the deletes that btnDelete queued. Grid
 * events keep each line's amount equal to quantity times price and number the rows. After a
 * commit, Print previews the slip, with ReportInitialize looking up the report fields and
 * ReportFetch writing one record per joined line.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Zendatro.Tools;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;


namespace SylaDex
{
    /// <summary>
    /// FrmAssistTuiHuoEdit 的摘要说明。
    /// </summary>
    public partial class FrmAssistTuiHuoEdit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip ToolStrip;
        /// <summary>
        /// Commits changes to an existing record. Init hides it when the form opens without an ID.
        /// </summary>
        private System.Windows.Forms.ToolStripButton ToolStripButtonModify;
        /// <summary>
        /// Inserts a new record. Init hides it when an ID was passed to the constructor.
        /// </summary>
        private System.Windows.Forms.ToolStripButton ToolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ToolStripButtonExit;
        private System.Windows.Forms.GroupBox GroupBoxInfo;
        private System.Windows.Forms.GroupBox GroupBoxMx;
        /// <summary>
        /// Shows the detail lines through BindingSource, which is bound to the TFF_AssistChild
        /// table of DS_TFF_AssistChild, so edits in the grid land directly in that table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildName;
        /// <summary>
        /// Button-only editor on the name column, with its text editor hidden. Its button opens the
        /// stock list and fills the focused line from the pick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildGg;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildDw;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildLevel;
        /// <summary>
        /// Quantity and price are editable and summed in the footer. Changing either one recomputes
        /// the read-only amount column in GridView_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildJe;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildrRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark5;
        private System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.Button btnAssistMainYwy;
        private System.Windows.Forms.TextBox txtAssistMainYwy;
        /// <summary>
        /// A DropDownList filled from the dictionary in Init. Its display text is saved with the
        /// header and passed to the stock list as the warehouse.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainYwy;
        private System.Windows.Forms.Button btnAssistMainGys;
        private System.Windows.Forms.DateTimePicker dtpAssistMainKpDate;
        /// <summary>
        /// Refund method list, filled the same way as the warehouse list. Save and Modify store its
        /// display text, and no check requires a choice.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAssistMainTkfs;
        private System.Windows.Forms.TextBox txtAssistMainGys;
        private System.Windows.Forms.TextBox txtAssistMainRemark;
        /// <summary>
        /// Read-only box that shows AssistMainID, which is also stored as the document code.
        /// </summary>
        private System.Windows.Forms.TextBox txtAssistMainCode;
        private System.Windows.Forms.Label lblAssistMainGys;
        private System.Windows.Forms.Label lblAssistMainKpDate;
        private System.Windows.Forms.Label lblAssistMainTkfs;
        private System.Windows.Forms.Label lblAssistMainRemark;
        private System.Windows.Forms.Label lblAssistMainCode;
        /// <summary>
        /// Typed set that holds the detail lines. The grid edits it through BindingSource, and the
        /// whole set is passed to SaveDataSet on commit.
        /// </summary>
        private SylaDex.Entity.DS_TFF_AssistChild DS_TFF_AssistChild;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Holds the header row. It is empty until Save builds a new row or Modify loads the stored
        /// one.
        /// </summary>
        private SylaDex.Entity.DS_TFF_AssistMain DS_TFF_AssistMain;
        /// <summary>
        /// The red asterisks only mark required fields on screen. The required checks themselves
        /// are in Save and Modify.
        /// </summary>
        private System.Windows.Forms.Label lblMust4;
        private System.Windows.Forms.Label lblMust3;
        private System.Windows.Forms.Label lblMust2;
        private System.Windows.Forms.Label lblMust1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Data service used by Init, Save and Modify through this field. Load assigns it in a
        /// using block around the call to Init.
        /// </summary>
        private SylaDex.SysDataService.SysDataService SystemDataService = null;

        /// <summary>
        /// This is null when the form is opened for a new record. Init then assigns a generated ID,
        /// or the passed ID for an existing record.
        /// </summary>
        private String AssistMainID = null;

        private DateTime DateNow = DateTime.Now;

        /// <summary>
        /// Holds the quoted IDs of saved lines removed in this session. It is used only by Modify.
        /// </summary>
        private String DeleteChildId = null;

        //实例化Grid++Report控件
        readonly grproLib.GridppReport Report = new grproLib.GridppReportClass();

        #region Report相关变量

        /// <summary>
        /// These fields are null until ReportInitialize looks them up in the loaded template.
        /// ReportFetch then writes them once per detail record.
        /// </summary>
        private grproLib.IGRField Field公司名称 = null;
        private grproLib.IGRField Field单据号 = null;
        private grproLib.IGRField Field订单编号 = null;
        private grproLib.IGRField Field辅料类型 = null;
        private grproLib.IGRField Field开票日期 = null;
        private grproLib.IGRField Field供应商或客户名称 = null;
        private grproLib.IGRField Field业务员或领料人或退货人或退料人 = null;
        private grproLib.IGRField Field发票类型 = null;
        private grproLib.IGRField Field仓库 = null;
        private grproLib.IGRField Field领料工序 = null;
        private grproLib.IGRField Field是否补片领料 = null;
        private grproLib.IGRField Field退款方式 = null;
        private grproLib.IGRField Field主表备注 = null;
        private grproLib.IGRField Field辅料名称 = null;
        private grproLib.IGRField Field规格 = null;
        private grproLib.IGRField Field单位 = null;
        private grproLib.IGRField Field类型 = null;
        private grproLib.IGRField Field等级 = null;
        private grproLib.IGRField Field数量 = null;
        private grproLib.IGRField Field单价 = null;
        private grproLib.IGRField Field金额 = null;
        private grproLib.IGRField Field子表备注 = null;
        
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAssistTuiHuoEdit(String id)
        {
            // An exception from InitializeComponent is shown as a message instead of being thrown,
            // so the form object is still created.
            try
            {
                //
                // Windows 窗体设计器支持所必需的
                //
                InitializeComponent();

                // Init treats both null and empty as a new record, because it tests with
                // IsNullOrEmpty.
                AssistMainID = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns components such as BindingSource, so disposing it
            // releases them with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
            this.lblMust4 = new System.Windows.Forms.Label();
            this.lblMust3 = new System.Windows.Forms.Label();
            this.lblMust2 = new System.Windows.Forms.Label();
            this.lblMust1 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAssistMainYwy = new System.Windows.Forms.Button();
            this.txtAssistMainYwy = new System.Windows.Forms.TextBox();
            this.cmbAssistMainCk = new System.Windows.Forms.ComboBox();
            this.lblAssistMainCk = new System.Windows.Forms.Label();
            this.lblAssistMainYwy = new System.Windows.Forms.Label();
            this.btnAssistMainGys = new System.Windows.Forms.Button();
            this.dtpAssistMainKpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAssistMainTkfs = new System.Windows.Forms.ComboBox();
            this.txtAssistMainGys = new System.Windows.Forms.TextBox();
            this.txtAssistMainRemark = new System.Windows.Forms.TextBox();
            this.txtAssistMainCode = new System.Windows.Forms.TextBox();
            this.lblAssistMainGys = new System.Windows.Forms.Label();
            this.lblAssistMainKpDate = new System.Windows.Forms.Label();
            this.lblAssistMainTkfs = new System.Windows.Forms.Label();
            this.lblAssistMainRemark = new System.Windows.Forms.Label();
            this.lblAssistMainCode = new System.Windows.Forms.Label();
            this.GroupBoxMx = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TFF_AssistChild = new SylaDex.Entity.DS_TFF_AssistChild();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAssistChildGg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildDw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildJe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildrRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_TFF_AssistMain = new SylaDex.Entity.DS_TFF_AssistMain();
            this.ToolStrip.SuspendLayout();
            this.GroupBoxInfo.SuspendLayout();
            this.GroupBoxMx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonModify,
            this.ToolStripButtonSave,
            this.ToolStripSeparator1,
            this.ToolStripButtonExit});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(892, 25);
            this.ToolStrip.TabIndex = 1;
            // 
            // ToolStripButtonModify
            // 
            this.ToolStripButtonModify.Image = global::SylaDex.Properties.Resources.修改1;
            this.ToolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonModify.Name = "ToolStripButtonModify";
            this.ToolStripButtonModify.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonModify.Text = "修改";
            this.ToolStripButtonModify.Click += new System.EventHandler(this.ToolStripButtonModify_Click);
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonSave.Text = "保存";
            this.ToolStripButtonSave.Click += new System.EventHandler(this.ToolStripButtonSave_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonExit
            // 
            this.ToolStripButtonExit.Image = global::SylaDex.Properties.Resources.返回;
            this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExit.Name = "ToolStripButtonExit";
            this.ToolStripButtonExit.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonExit.Text = "退出";
            this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // GroupBoxInfo
            // 
            this.GroupBoxInfo.Controls.Add(this.lblMust4);
            this.GroupBoxInfo.Controls.Add(this.lblMust3);
            this.GroupBoxInfo.Controls.Add(this.lblMust2);
            this.GroupBoxInfo.Controls.Add(this.lblMust1);
            this.GroupBoxInfo.Controls.Add(this.btnDelete);
            this.GroupBoxInfo.Controls.Add(this.btnAdd);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.dtpAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainTkfs);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainTkfs);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCode);
            this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxInfo.Location = new System.Drawing.Point(0, 25);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(892, 127);
            this.GroupBoxInfo.TabIndex = 2;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "辅料信息";
            // 
            // lblMust4
            // 
            this.lblMust4.AutoSize = true;
            this.lblMust4.ForeColor = System.Drawing.Color.Red;
            this.lblMust4.Location = new System.Drawing.Point(588, 92);
            this.lblMust4.Name = "lblMust4";
            this.lblMust4.Size = new System.Drawing.Size(11, 12);
            this.lblMust4.TabIndex = 39;
            this.lblMust4.Text = "*";
            // 
            // lblMust3
            // 
            this.lblMust3.AutoSize = true;
            this.lblMust3.ForeColor = System.Drawing.Color.Red;
            this.lblMust3.Location = new System.Drawing.Point(101, 56);
            this.lblMust3.Name = "lblMust3";
            this.lblMust3.Size = new System.Drawing.Size(11, 12);
            this.lblMust3.TabIndex = 38;
            this.lblMust3.Text = "*";
            // 
            // lblMust2
            // 
            this.lblMust2.AutoSize = true;
            this.lblMust2.ForeColor = System.Drawing.Color.Red;
            this.lblMust2.Location = new System.Drawing.Point(576, 21);
            this.lblMust2.Name = "lblMust2";
            this.lblMust2.Size = new System.Drawing.Size(11, 12);
            this.lblMust2.TabIndex = 37;
            this.lblMust2.Text = "*";
            // 
            // lblMust1
            // 
            this.lblMust1.AutoSize = true;
            this.lblMust1.ForeColor = System.Drawing.Color.Red;
            this.lblMust1.Location = new System.Drawing.Point(102, 20);
            this.lblMust1.Name = "lblMust1";
            this.lblMust1.Size = new System.Drawing.Size(11, 12);
            this.lblMust1.TabIndex = 36;
            this.lblMust1.Text = "*";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDelete.Location = new System.Drawing.Point(856, 96);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 25);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(825, 96);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 25;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAssistMainYwy
            // 
            this.btnAssistMainYwy.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainYwy.Location = new System.Drawing.Point(753, 16);
            this.btnAssistMainYwy.Name = "btnAssistMainYwy";
            this.btnAssistMainYwy.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainYwy.TabIndex = 19;
            this.btnAssistMainYwy.UseVisualStyleBackColor = true;
            this.btnAssistMainYwy.Click += new System.EventHandler(this.btnAssistMainYwy_Click);
            // 
            // txtAssistMainYwy
            // 
            this.txtAssistMainYwy.Location = new System.Drawing.Point(650, 17);
            this.txtAssistMainYwy.Name = "txtAssistMainYwy";
            this.txtAssistMainYwy.Size = new System.Drawing.Size(100, 21);
            this.txtAssistMainYwy.TabIndex = 18;
            // 
            // cmbAssistMainCk
            // 
            this.cmbAssistMainCk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainCk.FormattingEnabled = true;
            this.cmbAssistMainCk.Location = new System.Drawing.Point(650, 89);
            this.cmbAssistMainCk.Name = "cmbAssistMainCk";
            this.cmbAssistMainCk.Size = new System.Drawing.Size(130, 20);
            this.cmbAssistMainCk.TabIndex = 24;
            // 
            // lblAssistMainCk
            // 
            this.lblAssistMainCk.AutoSize = true;
            this.lblAssistMainCk.Location = new System.Drawing.Point(600, 93);
            this.lblAssistMainCk.Name = "lblAssistMainCk";
            this.lblAssistMainCk.Size = new System.Drawing.Size(41, 12);
            this.lblAssistMainCk.TabIndex = 31;
            this.lblAssistMainCk.Text = "仓库：";
            // 
            // lblAssistMainYwy
            // 
            this.lblAssistMainYwy.AutoSize = true;
            this.lblAssistMainYwy.Location = new System.Drawing.Point(588, 21);
            this.lblAssistMainYwy.Name = "lblAssistMainYwy";
            this.lblAssistMainYwy.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainYwy.TabIndex = 27;
            this.lblAssistMainYwy.Text = "业务员：";
            // 
            // btnAssistMainGys
            // 
            this.btnAssistMainGys.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainGys.Location = new System.Drawing.Point(514, 52);
            this.btnAssistMainGys.Name = "btnAssistMainGys";
            this.btnAssistMainGys.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainGys.TabIndex = 21;
            this.btnAssistMainGys.UseVisualStyleBackColor = true;
            this.btnAssistMainGys.Click += new System.EventHandler(this.btnAssistMainGys_Click);
            // 
            // dtpAssistMainKpDate
            // 
            this.dtpAssistMainKpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpAssistMainKpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAssistMainKpDate.Location = new System.Drawing.Point(421, 17);
            this.dtpAssistMainKpDate.Name = "dtpAssistMainKpDate";
            this.dtpAssistMainKpDate.Size = new System.Drawing.Size(121, 21);
            this.dtpAssistMainKpDate.TabIndex = 17;
            // 
            // cmbAssistMainTkfs
            // 
            this.cmbAssistMainTkfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainTkfs.FormattingEnabled = true;
            this.cmbAssistMainTkfs.Location = new System.Drawing.Point(650, 53);
            this.cmbAssistMainTkfs.Name = "cmbAssistMainTkfs";
            this.cmbAssistMainTkfs.Size = new System.Drawing.Size(130, 20);
            this.cmbAssistMainTkfs.TabIndex = 22;
            // 
            // txtAssistMainGys
            // 
            this.txtAssistMainGys.Location = new System.Drawing.Point(183, 53);
            this.txtAssistMainGys.Name = "txtAssistMainGys";
            this.txtAssistMainGys.Size = new System.Drawing.Size(327, 21);
            this.txtAssistMainGys.TabIndex = 20;
            // 
            // txtAssistMainRemark
            // 
            this.txtAssistMainRemark.Location = new System.Drawing.Point(183, 89);
            this.txtAssistMainRemark.Name = "txtAssistMainRemark";
            this.txtAssistMainRemark.Size = new System.Drawing.Size(359, 21);
            this.txtAssistMainRemark.TabIndex = 23;
            // 
            // txtAssistMainCode
            // 
            this.txtAssistMainCode.Location = new System.Drawing.Point(183, 17);
            this.txtAssistMainCode.Name = "txtAssistMainCode";
            this.txtAssistMainCode.ReadOnly = true;
            this.txtAssistMainCode.Size = new System.Drawing.Size(135, 21);
            this.txtAssistMainCode.TabIndex = 16;
            // 
            // lblAssistMainGys
            // 
            this.lblAssistMainGys.AutoSize = true;
            this.lblAssistMainGys.Location = new System.Drawing.Point(111, 57);
            this.lblAssistMainGys.Name = "lblAssistMainGys";
            this.lblAssistMainGys.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainGys.TabIndex = 28;
            this.lblAssistMainGys.Text = "供应商：";
            // 
            // lblAssistMainKpDate
            // 
            this.lblAssistMainKpDate.AutoSize = true;
            this.lblAssistMainKpDate.Location = new System.Drawing.Point(359, 21);
            this.lblAssistMainKpDate.Name = "lblAssistMainKpDate";
            this.lblAssistMainKpDate.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainKpDate.TabIndex = 26;
            this.lblAssistMainKpDate.Text = "开票日期：";
            // 
            // lblAssistMainTkfs
            // 
            this.lblAssistMainTkfs.AutoSize = true;
            this.lblAssistMainTkfs.Location = new System.Drawing.Point(576, 57);
            this.lblAssistMainTkfs.Name = "lblAssistMainTkfs";
            this.lblAssistMainTkfs.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainTkfs.TabIndex = 29;
            this.lblAssistMainTkfs.Text = "退款方式：";
            // 
            // lblAssistMainRemark
            // 
            this.lblAssistMainRemark.AutoSize = true;
            this.lblAssistMainRemark.Location = new System.Drawing.Point(123, 93);
            this.lblAssistMainRemark.Name = "lblAssistMainRemark";
            this.lblAssistMainRemark.Size = new System.Drawing.Size(41, 12);
            this.lblAssistMainRemark.TabIndex = 30;
            this.lblAssistMainRemark.Text = "备注：";
            // 
            // lblAssistMainCode
            // 
            this.lblAssistMainCode.AutoSize = true;
            this.lblAssistMainCode.Location = new System.Drawing.Point(111, 21);
            this.lblAssistMainCode.Name = "lblAssistMainCode";
            this.lblAssistMainCode.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainCode.TabIndex = 25;
            this.lblAssistMainCode.Text = "单据号：";
            // 
            // GroupBoxMx
            // 
            this.GroupBoxMx.Controls.Add(this.GridControl);
            this.GroupBoxMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxMx.Location = new System.Drawing.Point(0, 152);
            this.GroupBoxMx.Name = "GroupBoxMx";
            this.GroupBoxMx.Size = new System.Drawing.Size(892, 344);
            this.GroupBoxMx.TabIndex = 3;
            this.GroupBoxMx.TabStop = false;
            this.GroupBoxMx.Text = "辅料明细";
            // 
            // GridControl
            // 
            this.GridControl.DataSource = this.BindingSource;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(3, 17);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemButtonEdit});
            this.GridControl.Size = new System.Drawing.Size(886, 324);
            this.GridControl.TabIndex = 0;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "TFF_AssistChild";
            this.BindingSource.DataSource = this.DS_TFF_AssistChild;
            // 
            // DS_TFF_AssistChild
            // 
            this.DS_TFF_AssistChild.DataSetName = "DS_TFF_AssistChild";
            this.DS_TFF_AssistChild.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistChildID,
            this.colAssistMainID,
            this.colAssistID,
            this.colAssistChildName,
            this.colAssistChildGg,
            this.colAssistChildDw,
            this.colAssistChildType,
            this.colAssistChildLevel,
            this.colAssistChildNumber,
            this.colAssistChildPrice,
            this.colAssistChildJe,
            this.colAssistChildrRemark,
            this.colAssistMainRemark1,
            this.colAssistMainRemark2,
            this.colAssistMainRemark3,
            this.colAssistMainRemark4,
            this.colAssistMainRemark5});
            this.GridView.GridControl = this.GridControl;
            this.GridView.IndicatorWidth = 35;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsCustomization.AllowSort = false;
            this.GridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
            this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            // 
            // colAssistChildID
            // 
            this.colAssistChildID.Caption = "AssistChildID";
            this.colAssistChildID.FieldName = "AssistChildID";
            this.colAssistChildID.Name = "colAssistChildID";
            // 
            // colAssistMainID
            // 
            this.colAssistMainID.Caption = "AssistMainID";
            this.colAssistMainID.FieldName = "AssistMainID";
            this.colAssistMainID.Name = "colAssistMainID";
            // 
            // colAssistID
            // 
            this.colAssistID.Caption = "AssistID";
            this.colAssistID.FieldName = "AssistID";
            this.colAssistID.Name = "colAssistID";
            // 
            // colAssistChildName
            // 
            this.colAssistChildName.Caption = "辅料名称";
            this.colAssistChildName.ColumnEdit = this.RepositoryItemButtonEdit;
            this.colAssistChildName.FieldName = "AssistChildName";
            this.colAssistChildName.Name = "colAssistChildName";
            this.colAssistChildName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAssistChildName.Visible = true;
            this.colAssistChildName.VisibleIndex = 0;
            this.colAssistChildName.Width = 150;
            // 
            // RepositoryItemButtonEdit
            // 
            this.RepositoryItemButtonEdit.AutoHeight = false;
            this.RepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit.Name = "RepositoryItemButtonEdit";
            this.RepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit_ButtonClick);
            // 
            // colAssistChildGg
            // 
            this.colAssistChildGg.Caption = "规格";
            this.colAssistChildGg.FieldName = "AssistChildGg";
            this.colAssistChildGg.Name = "colAssistChildGg";
            this.colAssistChildGg.OptionsColumn.ReadOnly = true;
            this.colAssistChildGg.Visible = true;
            this.colAssistChildGg.VisibleIndex = 1;
            this.colAssistChildGg.Width = 88;
            // 
            // colAssistChildDw
            // 
            this.colAssistChildDw.Caption = "单位";
            this.colAssistChildDw.FieldName = "AssistChildDw";
            this.colAssistChildDw.Name = "colAssistChildDw";
            this.colAssistChildDw.OptionsColumn.ReadOnly = true;
            this.colAssistChildDw.Visible = true;
            this.colAssistChildDw.VisibleIndex = 2;
            this.colAssistChildDw.Width = 88;
            // 
            // colAssistChildType
            // 
            this.colAssistChildType.Caption = "类型";
            this.colAssistChildType.FieldName = "AssistChildType";
            this.colAssistChildType.Name = "colAssistChildType";
            this.colAssistChildType.OptionsColumn.ReadOnly = true;
            this.colAssistChildType.Visible = true;
            this.colAssistChildType.VisibleIndex = 3;
            this.colAssistChildType.Width = 88;
            // 
            // colAssistChildLevel
            // 
            this.colAssistChildLevel.Caption = "等级";
            this.colAssistChildLevel.FieldName = "AssistChildLevel";
            this.colAssistChildLevel.Name = "colAssistChildLevel";
            this.colAssistChildLevel.OptionsColumn.ReadOnly = true;
            this.colAssistChildLevel.Visible = true;
            this.colAssistChildLevel.VisibleIndex = 4;
            this.colAssistChildLevel.Width = 88;
            // 
            // colAssistChildNumber
            // 
            this.colAssistChildNumber.Caption = "数量";
            this.colAssistChildNumber.FieldName = "AssistChildNumber";
            this.colAssistChildNumber.Name = "colAssistChildNumber";
            this.colAssistChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildNumber.Visible = true;
            this.colAssistChildNumber.VisibleIndex = 5;
            this.colAssistChildNumber.Width = 88;
            // 
            // colAssistChildPrice
            // 
            this.colAssistChildPrice.Caption = "单价";
            this.colAssistChildPrice.FieldName = "AssistChildPrice";
            this.colAssistChildPrice.Name = "colAssistChildPrice";
            this.colAssistChildPrice.Visible = true;
            this.colAssistChildPrice.VisibleIndex = 6;
            this.colAssistChildPrice.Width = 88;
            // 
            // colAssistChildJe
            // 
            this.colAssistChildJe.Caption = "金额";
            this.colAssistChildJe.FieldName = "AssistChildJe";
            this.colAssistChildJe.Name = "colAssistChildJe";
            this.colAssistChildJe.OptionsColumn.ReadOnly = true;
            this.colAssistChildJe.SummaryItem.DisplayFormat = "￥{0}";
            this.colAssistChildJe.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildJe.Visible = true;
            this.colAssistChildJe.VisibleIndex = 7;
            this.colAssistChildJe.Width = 88;
            // 
            // colAssistChildrRemark
            // 
            this.colAssistChildrRemark.Caption = "备注";
            this.colAssistChildrRemark.FieldName = "AssistChildrRemark";
            this.colAssistChildrRemark.Name = "colAssistChildrRemark";
            this.colAssistChildrRemark.Visible = true;
            this.colAssistChildrRemark.VisibleIndex = 8;
            this.colAssistChildrRemark.Width = 106;
            // 
            // colAssistMainRemark1
            // 
            this.colAssistMainRemark1.Caption = "AssistMainRemark1";
            this.colAssistMainRemark1.FieldName = "AssistMainRemark1";
            this.colAssistMainRemark1.Name = "colAssistMainRemark1";
            // 
            // colAssistMainRemark2
            // 
            this.colAssistMainRemark2.Caption = "AssistMainRemark2";
            this.colAssistMainRemark2.FieldName = "AssistMainRemark2";
            this.colAssistMainRemark2.Name = "colAssistMainRemark2";
            // 
            // colAssistMainRemark3
            // 
            this.colAssistMainRemark3.Caption = "AssistMainRemark3";
            this.colAssistMainRemark3.FieldName = "AssistMainRemark3";
            this.colAssistMainRemark3.Name = "colAssistMainRemark3";
            // 
            // colAssistMainRemark4
            // 
            this.colAssistMainRemark4.Caption = "AssistMainRemark4";
            this.colAssistMainRemark4.FieldName = "AssistMainRemark4";
            this.colAssistMainRemark4.Name = "colAssistMainRemark4";
            // 
            // colAssistMainRemark5
            // 
            this.colAssistMainRemark5.Caption = "AssistMainRemark5";
            this.colAssistMainRemark5.FieldName = "AssistMainRemark5";
            this.colAssistMainRemark5.Name = "colAssistMainRemark5";
            // 
            // DS_TFF_AssistMain
            // 
            this.DS_TFF_AssistMain.DataSetName = "DS_TFF_AssistMain";
            this.DS_TFF_AssistMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmAssistTuiHuoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 496);
            this.Controls.Add(this.GroupBoxMx);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistTuiHuoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料退货";
            this.Load += new System.EventHandler(this.FrmAssistTuiHuoEdit_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.GroupBoxInfo.ResumeLayout(false);
            this.GroupBoxInfo.PerformLayout();
            this.GroupBoxMx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 页面装载
        /// </summary>
        private void FrmAssistTuiHuoEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The service is created here, and all of Init's queries and ID generation run
                // inside this using block.
                using (SystemDataService = new SylaDex.SysDataService.SysDataService())
                {
                    // Passes the constructor's ID. Init switches between new and existing mode on
                    // it.
                    Init(AssistMainID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static String SqlEscape(String value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 窗体初始化信息
        /// </summary>
        private void Init(String id)
        {
            try
            {
                // Init decides the mode from this local copy, because AssistMainID is reassigned
                // in both branches.
                String strId = id;

                // The blank entry with DictID "0" lets the combo show no choice. The sort is set
                // on DefaultView, and binding a DataTable uses that view.
                DataSet dstOutType = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='5' and DictType='22')", "Tkfs");
                dstOutType.Tables[0].Rows.Add(new object[] { "0", "" });
                dstOutType.Tables[0].DefaultView.Sort = "DictID asc";
                cmbAssistMainTkfs.DataSource = dstOutType.Tables[0];
                cmbAssistMainTkfs.DisplayMember = "DictName";
                cmbAssistMainTkfs.ValueMember = "DictID";


                // Uses the same pattern as the refund list, with the blank "0" entry, the sort on
                // DefaultView and DictName shown, but reads a different parent dictionary entry.
                DataSet dstUp = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
                dstUp.Tables[0].Rows.Add(new object[] { "0", "" });
                dstUp.Tables[0].DefaultView.Sort = "DictID asc";
                cmbAssistMainCk.DataSource = dstUp.Tables[0];
                cmbAssistMainCk.DisplayMember = "DictName";
                cmbAssistMainCk.ValueMember = "DictID";

                // One Random instance supplies the placeholder IDs for all ten preloaded lines.
                Random rd = new Random();

                //新增
                if (String.IsNullOrEmpty(strId))
                {
                    //创建初始化明细表数据
                    DataRow dr = null;
                    // Ten blank lines are preloaded for entry. Lines left without a name are
                    // ignored by validation and removed on save.
                    for (int i = 0; i < 10; i++)
                    {
                        dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                        // This random value is only a placeholder. On save every kept line is
                        // given a generated ID, and on modify any ID not found in the database is
                        // replaced.
                        dr["AssistChildID"] = rd.Next();
                        // Zeros are stored instead of DBNull so that the amount calculation and
                        // the TryParse checks read 0. A named line left at 0 fails the
                        // greater-than-zero check on commit.
                        dr["AssistChildNumber"] = 0;
                        dr["AssistChildPrice"] = 0;
                        dr["AssistChildJe"] = 0;
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
                    }

                    // Asks the service for a new main ID for TFF_AssistMain using the "FL"
                    // argument. The same value becomes the document code shown in the box below.
                    AssistMainID = SystemDataService.GetID("AssistMainID", "TFF_AssistMain", "FL");
                    txtAssistMainCode.Text = AssistMainID;

                    // A new record can only be committed through Save and an existing one only
                    // through Modify, so each form instance has a single commit path.
                    this.ToolStripButtonModify.Visible = false;
                }
                //修改
                else
                {
                    // Loads the stored lines of this record, and the result is passed to
                    // DataManager.ImpDataSet together with the typed table that the grid is bound
                    // to.
                    String sql = "select * from TFF_AssistChild where AssistMainID='" + SqlEscape(strId) + "'";
                    DataSet ds = SystemDataService.GetDataSet(sql, "TFF_AssistChild");
                    DataManager.ImpDataSet(ds.Tables[0], DS_TFF_AssistChild.TFF_AssistChild);

                    // Header query for the same ID. It is used only to fill the controls here, and
                    // Modify loads the header again when it commits.
                    sql = "select * from TFF_AssistMain where AssistMainID='" + SqlEscape(strId) + "'";
                    ds = SystemDataService.GetDataSet(sql, "TFF_AssistMain");

                    // Rows[0] throws if no header matches the ID. The catch below then shows the
                    // message.
                    dtpAssistMainKpDate.Value = (DateTime)ds.Tables[0].Rows[0]["AssistMainKpDate"];
                    // ToString turns a DBNull column into an empty string, so a missing salesman
                    // or supplier shows as an empty box.
                    txtAssistMainYwy.Text = ds.Tables[0].Rows[0]["AssistMainYwy"].ToString();
                    txtAssistMainGys.Text = ds.Tables[0].Rows[0]["AssistMainGys"].ToString();
                    // Setting Text selects the item with that display name. Header combos are
                    // stored and reloaded by DictName, never by DictID.
                    cmbAssistMainTkfs.Text = ds.Tables[0].Rows[0]["AssistMainTkfs"].ToString();
                    cmbAssistMainCk.Text = ds.Tables[0].Rows[0]["AssistMainCk"].ToString();
                    txtAssistMainRemark.Text = ds.Tables[0].Rows[0]["AssistMainRemark"].ToString();

                    // Set to the same ID that was passed, so Modify, the delete queue and the
                    // print all refer to this record.
                    AssistMainID = strId;
                    txtAssistMainCode.Text = AssistMainID;

                    // Hides Save so an existing record cannot be inserted a second time.
                    this.ToolStripButtonSave.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in Init, including a missing header row, only shows a message, and
                // the form stays open.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #region 窗体控件方法

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without saving. Edits made in the grid are not written anywhere.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                //验证业务员、供应商、仓库
                if (String.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    // Each failed check throws, and the catch at the end of the method shows the
                    // text, so nothing has been written to the database at that point.
                    throw new Exception("请选择或填写业务员信息！");
                }
                if (String.IsNullOrEmpty(txtAssistMainGys.Text))
                {
                    throw new Exception("请选择或填写供应商信息！");
                }
                // The warehouse list is DropDownList style, so its text is either empty or a
                // dictionary name. Choosing the blank entry fails this check.
                if (String.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }

                // Commits the cell being edited into the DataTable. Without this, the last typed
                // quantity or price would be missed by the checks below.
                GridView.CloseEditor();
                // Ends the edit of the focused row so that its values are committed to the
                // DataTable before the rows are read.
                GridView.UpdateCurrentRow();

                //判断是否有填写辅料信息
                int iNull = 0;
                // Counts the lines without a name. For example, ten lines with two named give
                // iNull 8, which differs from 10, so the check passes.
                for (int j = 0; j < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        iNull++;
                    }
                }
                // An empty detail table also fails here, because 0 blank rows equals 0 rows.
                if (iNull == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }


                Decimal dNumber = 0;
                Decimal dPrice = 0;
                // The second pass checks only named lines. Blank lines may keep their zero
                // quantity and price because they are dropped before saving.
                for (int j = 0; j < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (!String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        // For example, a quantity of "abc" parses to 0 and is rejected. If that
                        // line is the third grid row, the message reports row 3.
                        Decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildNumber"].ToString(), out dNumber);
                        Decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildPrice"].ToString(), out dPrice);
                        // TryParse leaves 0 on failure, so zero, empty and non-numeric values are
                        // all rejected. The row number in the message is 1-based and counts blank
                        // lines too.
                        if (dNumber <= 0 || dPrice <= 0)
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }

                // Choosing No returns before anything is written, and the form stays open with its
                // edits.
                if (MessageBox.Show("您确定保存吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }




                #region 主单

                //创建新行
                DataRow dr = DS_TFF_AssistMain.TFF_AssistMain.NewRow();

                // The row is new to the table, so it is in the Added state when the set is passed
                // to SaveDataSet.
                dr["AssistMainID"] = AssistMainID;
                // The generated main ID also serves as the document number shown to the user.
                dr["AssistMainCode"] = AssistMainID;
                // Every header saved through this path gets the fixed type value "3". Modify does
                // not change the stored type.
                dr["AssistMainType"] = "3";
                // Only the date part is kept, as a string in the current culture's short date
                // format.
                dr["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                dr["AssistMainGys"] = txtAssistMainGys.Text;
                dr["AssistMainYwy"] = txtAssistMainYwy.Text;
                // The refund method is not validated, so it is saved as an empty string when the
                // blank entry is selected.
                dr["AssistMainTkfs"] = cmbAssistMainTkfs.Text;
                dr["AssistMainCk"] = cmbAssistMainCk.Text;
                dr["AssistMainRemark"] = txtAssistMainRemark.Text;
                // DateNow is taken when the form is constructed, so CreateDate records when the
                // form was opened, not when Save was pressed.
                dr["CreateDate"] = DateNow;
                // The creator is taken from the logged-in user held in ClsSys.
                dr["CreateUserCode"] = Class.ClsSys.strLoginUserID;
                dr["CreateUserName"] = Class.ClsSys.strLoginUserName;


                // The header is saved before the detail lines, which carry AssistMainID.
                DS_TFF_AssistMain.TFF_AssistMain.Rows.Add(dr);

                //保存数据
                SystemDataService.SaveDataSet(DS_TFF_AssistMain);

                #endregion

                #region 子单

                // GetID is called once. Each kept line takes the current ID, and GetIDAddOne
                // advances it for the next line, so the saved lines get consecutive IDs in grid
                // order.
                String id = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");

                // Blank lines are removed in place, so i is stepped back to re-check the row that
                // moved into slot i. For example, with lines [A, blank, B], removing slot 1 moves
                // B into slot 1, and it is visited next.
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    // Removing the blank rows leaves only named lines in the table that is passed
                    // to SaveDataSet.
                    if (String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        // Replaces the random placeholder with the generated ID and links the line
                        // to the header saved above.
                        DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = id;
                        DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                        // Advances the ID for the next kept line. For example, three named lines
                        // get the first generated ID and the next two values from GetIDAddOne.
                        id = Class.ClsSys.GetIDAddOne(id);
                    }
                }

                //保存明细数据
                SystemDataService.SaveDataSet(DS_TFF_AssistChild);

                #endregion

                // Printing is offered only after both the header and the lines have been saved.
                if (MessageBox.Show("保存成功，是否打印辅料退货单！", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Print reads the record back from the database by AssistMainID, so it prints
                    // what was just saved.
                    Print();
                }


                // The form closes after a successful save whether or not the slip is printed.
                this.Close();
            }
            catch (Exception ex)
            {
                // If a save step throws, the message is shown and the form stays open. The header
                // may already have been saved by then.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ToolStripButtonModify_Click(object sender, EventArgs e)
        {
            try
            {
                //验证业务员、供应商、仓库
                if (String.IsNullOrEmpty(txtAssistMainYwy.Text))
                {
                    // Uses the same header, blank-line and quantity and price checks as Save, so
                    // both commit paths accept the same data.
                    throw new Exception("请选择或填写业务员信息！");
                }
                if (String.IsNullOrEmpty(txtAssistMainGys.Text))
                {
                    throw new Exception("请选择或填写供应商信息！");
                }
                if (String.IsNullOrEmpty(cmbAssistMainCk.Text))
                {
                    throw new Exception("请选择仓库信息！");
                }

                // Commits the cell being edited so that the checks and the save below see the last
                // typed value.
                GridView.CloseEditor();
                GridView.UpdateCurrentRow();

                //判断是否有填写辅料信息
                int iNull = 0;
                for (int j = 0; j < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        iNull++;
                    }
                }
                if (iNull == DS_TFF_AssistChild.TFF_AssistChild.Rows.Count)
                {
                    throw new Exception("请填写辅料明细信息！");
                }

                Decimal dNumber = 0;
                Decimal dPrice = 0;
                for (int j = 0; j < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; j++)
                {
                    if (!String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildName"].ToString()))
                    {
                        Decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildNumber"].ToString(), out dNumber);
                        Decimal.TryParse(DS_TFF_AssistChild.TFF_AssistChild.Rows[j]["AssistChildPrice"].ToString(), out dPrice);
                        if (dNumber <= 0 || dPrice <= 0)
                        {
                            throw new Exception("第" + (j + 1) + "条辅料数量或单价小于0，不可保存！");
                        }
                    }
                }

                // No returns before the header is reloaded, so nothing has changed in the
                // database.
                if (MessageBox.Show("您确定修改吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }


                // The header is reloaded from the database instead of being rebuilt. This way the
                // row saved is the stored one, and columns this form does not show, such as the
                // create fields and the type, keep their stored values.
                String sql = "select * from TFF_AssistMain where AssistMainID='" + SqlEscape(this.AssistMainID) + "'";
                DataSet ds = SystemDataService.GetDataSet(sql, "TFF_AssistMain");
                // The reloaded row is the first row of the header table that the edits below write
                // to.
                DataManager.ImpDataSet(ds.Tables[0], DS_TFF_AssistMain.TFF_AssistMain);

                // These edits go to Rows[0], the header row just loaded for this ID. The remaining
                // columns keep their stored values.
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainKpDate"] = dtpAssistMainKpDate.Value.ToShortDateString();
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainGys"] = txtAssistMainGys.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainYwy"] = txtAssistMainYwy.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainTkfs"] = cmbAssistMainTkfs.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainCk"] = cmbAssistMainCk.Text;
                DS_TFF_AssistMain.TFF_AssistMain.Rows[0]["AssistMainRemark"] = txtAssistMainRemark.Text;



                //保存数据
                SystemDataService.SaveDataSet(DS_TFF_AssistMain);

                #region 删除相关数据

                // DeleteChildId holds quoted, escaped IDs joined by commas, e.g. 'x','y'. The
                // delete runs after the header update and before the detail save.
                if (!String.IsNullOrEmpty(DeleteChildId))
                {
                    // The IDs come only from btnDelete, already quoted and escaped, and are joined
                    // into one IN list.
                    sql = "delete from tff_assistchild where assistchildid in(" + DeleteChildId + ")";
                    // The delete runs as separate SQL because btnDelete removes rows from the
                    // table with Rows.Remove. A removed row is not kept as Deleted, so SaveDataSet
                    // has no record of it.
                    SystemDataService.ExeSQL(sql);
                }

                #endregion

                #region 子单

                // The ID is taken even when no line needs one. It is used only for lines missing
                // from the database.
                String id = SystemDataService.GetID("AssistChildID", "TFF_AssistChild", "FL");

                // Lines whose current AssistChildID is already in the database keep it. Any other
                // line, including one still holding a random placeholder, gets the next generated
                // ID and is attached to this main record.
                for (int i = 0; i < DS_TFF_AssistChild.TFF_AssistChild.Rows.Count; i++)
                {
                    if (String.IsNullOrEmpty(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildName"].ToString()))
                    {
                        DS_TFF_AssistChild.TFF_AssistChild.Rows.RemoveAt(i);
                        i--;
                    }
                    else
                    {

                        // Runs one lookup per named line to tell stored lines from new ones by
                        // their current AssistChildID.
                        sql = "select * from TFF_AssistChild where AssistChildID='" + SqlEscape(DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"].ToString()) + "'";
                        ds = SystemDataService.GetDataSet(sql, "TFF_AssistChild");

                        //数据库里面没有该行，则新增
                        if (ds.Tables[0].Rows.Count <= 0)
                        {
                            // A line found in the database keeps its ID and main ID. Only new
                            // lines are renumbered and linked here.
                            DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistChildID"] = id;
                            DS_TFF_AssistChild.TFF_AssistChild.Rows[i]["AssistMainID"] = AssistMainID;
                            id = Class.ClsSys.GetIDAddOne(id);
                        }
                    }
                }

                //保存明细数据
                SystemDataService.SaveDataSet(DS_TFF_AssistChild);

                #endregion

                // Printing after a modify reads the updated rows back from the database, as it
                // does after a save.
                if (MessageBox.Show("修改成功，是否打印辅料退货单！", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Print();
                }

                // The form also closes after a successful modify, whether or not the slip is
                // printed.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
        private void btnAssistMainYwy_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so the user name and code are read only after it closes.
                FrmUserFind frm = new FrmUserFind();
                frm.ShowDialog();
                // The name goes to Text and the code to Tag. Only Text is written to the record on
                // save.
                txtAssistMainYwy.Text = frm.strUserName;
                txtAssistMainYwy.Tag = frm.strUserCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnAssistMainGys_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCustomerFind frmCf = new FrmCustomerFind();
                frmCf.strFrmFlag = "Supplier";
                frmCf.ShowDialog();
                // As with the salesman, only the supplier name in Text is saved. The code kept in
                // Tag is not used by the save.
                txtAssistMainGys.Tag = frmCf.strCustCode;
                txtAssistMainGys.Text = frmCf.strCustName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 添加明细行
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A new line gets the same placeholder values as the preloaded lines, with zero
                // quantity, price and amount.
                Random rd = new Random();
                // Adding a row to the bound table makes it appear as a new line at the end of the
                // grid.
                DataRow dr = DS_TFF_AssistChild.TFF_AssistChild.NewRow();
                dr["AssistChildID"] = rd.Next();
                dr["AssistChildNumber"] = 0;
                dr["AssistChildPrice"] = 0;
                dr["AssistChildJe"] = 0;
                DS_TFF_AssistChild.TFF_AssistChild.Rows.Add(dr);
            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除明细行
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty table the method shows a message instead of deleting anything.
                if (DS_TFF_AssistChild.TFF_AssistChild.Rows.Count > 0)
                {
                    // Commits any pending cell edit before the focused row's ID is read.
                    GridView.CloseEditor();
                    GridView.UpdateCurrentRow();

                    if (MessageBox.Show("您确定要删除选中的明细单信息吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }


                    // Reads the focused row's ID. An empty value means the row was never given an
                    // ID and exists only in the grid.
                    String id = GridView.GetRowCellValue(GridView.FocusedRowHandle, this.colAssistChildID).ToString();

                    //列表里面没有保存的
                    if (String.IsNullOrEmpty(id))
                    {
                        // Removes the row through the grid, and it is not added to the delete
                        // queue.
                        GridView.DeleteRow(GridView.FocusedRowHandle);
                    }
                    //列表里面有保存的
                    else
                    {
                        // A data row must be selected. Negative handles do not belong to data
                        // rows.
                        int[] a = GridView.GetSelectedRows();
                        // Checks that the first selected row is a data row before the row is
                        // removed and its ID queued.
                        if (a != null && a[0] >= 0)
                        {
                            // Removing the row from the bound table also removes it from the grid.
                            // Its ID is queued so the database row is deleted when changes are
                            // committed with Modify.
                            DataRow[] drs = DS_TFF_AssistChild.TFF_AssistChild.Select("AssistChildID='" + id + "'");
                            // Looks up the row by its ID in the table. When the select finds none,
                            // nothing is removed or queued.
                            if (drs.Length > 0)
                            {
                                // Rows.Remove removes the row from the table at once. The database
                                // row is only deleted later, through DeleteChildId, when Modify
                                // runs.
                                DS_TFF_AssistChild.TFF_AssistChild.Rows.Remove(drs[0]);

                                // The first ID is added without a leading comma, and every later
                                // ID is preceded by one. This keeps the list valid inside IN(...).
                                if (String.IsNullOrEmpty(DeleteChildId))
                                {
                                    // For example, deleting lines A and then B leaves
                                    // DeleteChildId as 'A','B'.
                                    DeleteChildId = DeleteChildId + "'" + SqlEscape(id) + "'";
                                }
                                else
                                {
                                    DeleteChildId = DeleteChildId + "," + "'" + SqlEscape(id) + "'";
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("请选择您要删除的行！");
                        }
                    }
                }
                else
                {
                    throw new Exception("没有数据进行删除！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 点击查询辅料明细
        /// </summary>
        private void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Acts only on the name column and only while the view is editable.
                if (this.GridView.FocusedColumn.Name == "colAssistChildName" && this.GridView.OptionsBehavior.Editable)
                {
                    // The stock list is opened for the chosen warehouse name, so a warehouse is
                    // required first.
                    if (String.IsNullOrEmpty(cmbAssistMainCk.Text))
                    {
                        throw new Exception("请选择仓库！");
                    }

                    // Passes the warehouse display name, so the stock list is opened for the
                    // selected warehouse.
                    FrmAssistKuCunList frm = new FrmAssistKuCunList(cmbAssistMainCk.Text);
                    frm.ShowDialog();
                    // An empty AssistId means nothing was picked, and the row is left as it was.
                    // Quantity and price are not filled and stay for the user to enter.
                    if (!String.IsNullOrEmpty(frm.AssistId))
                    {
                        // Fills the stock item ID and descriptive columns of the focused line.
                        // Quantity, price and amount are left as they were.
                        this.GridView.SetFocusedRowCellValue(this.colAssistID, frm.AssistId);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildName, frm.AssistName);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildGg, frm.AssistGg);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildDw, frm.AssistDw);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildType, frm.AssistType);
                        this.GridView.SetFocusedRowCellValue(this.colAssistChildLevel, frm.AssistDj);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only quantity and price edits recompute the amount. Edits to any other column
                // are ignored.
                if (e.Column.FieldName == "AssistChildNumber" || e.Column.FieldName == "AssistChildPrice")
                {
                    Decimal dNumber = 0;
                    Decimal dPrcie = 0;
                    // Reads both values from the focused row, the one being edited. A value that
                    // does not parse counts as 0, so the amount becomes 0.
                    Decimal.TryParse(this.GridView.GetFocusedRowCellValue("AssistChildNumber").ToString(), out dNumber);
                    Decimal.TryParse(this.GridView.GetFocusedRowCellValue("AssistChildPrice").ToString(), out dPrcie);
                    // Amount is quantity times unit price, e.g. 12 × 3.5 = 42.0. Setting the
                    // amount cell raises this event again for the amount column, and the
                    // field-name check above stops that from looping.
                    this.GridView.SetFocusedRowCellValue(this.colAssistChildJe, dNumber * dPrcie);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Row handles start at 0, so the indicator shows 1-based numbers. Negative handles
                // are skipped because they are not data rows.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    // For example, handle 0 is drawn as 1 and handle 9 as 10, matching the row
                    // number used in the save messages.
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region 打印方法

        /// <summary>
        /// 打印辅料退货单：载入模板辅料退货单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the shared Report object, the slip name and both callbacks. ReportInitialize
            // looks up the fields and ReportFetch supplies the records.
            ReportPrint.Preview(Report, "辅料退货单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 页面相关结构初始化
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                #region Field（列）变量初始化

                // Each name here must match a field defined in the loaded report template.
                Field公司名称 = Report.FieldByName("Field公司名称");
                // A name not found in the template leaves its field unusable, and the write to it
                // in ReportFetch then fails into that method's catch.
                Field单据号 = Report.FieldByName("Field单据号");
                Field订单编号 = Report.FieldByName("Field订单编号");
                Field辅料类型 = Report.FieldByName("Field辅料类型");
                Field开票日期 = Report.FieldByName("Field开票日期");
                Field供应商或客户名称 = Report.FieldByName("Field供应商或客户名称");
                Field业务员或领料人或退货人或退料人 = Report.FieldByName("Field业务员或领料人或退货人或退料人");
                Field发票类型 = Report.FieldByName("Field发票类型");
                Field仓库 = Report.FieldByName("Field仓库");
                Field领料工序 = Report.FieldByName("Field领料工序");
                Field是否补片领料 = Report.FieldByName("Field是否补片领料");
                Field退款方式 = Report.FieldByName("Field退款方式");
                Field主表备注 = Report.FieldByName("Field主表备注");
                Field辅料名称 = Report.FieldByName("Field辅料名称");
                Field规格 = Report.FieldByName("Field规格");
                Field单位 = Report.FieldByName("Field单位");
                Field类型 = Report.FieldByName("Field类型");
                Field等级 = Report.FieldByName("Field等级");
                Field数量 = Report.FieldByName("Field数量");
                Field单价 = Report.FieldByName("Field单价");
                Field金额 = Report.FieldByName("Field金额");
                Field子表备注 = Report.FieldByName("Field子表备注");

                #endregion

            }
            catch (Exception ex)
            {
                // A lookup failure only shows a message and does not stop the preview call.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 设置打印区域对象值(Detail)
        /// 说明：Detail区通过此方法多次赋值打印
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // This query uses its own service instance instead of the form's field.
                SylaDex.SysDataService.SysDataService ss = new SylaDex.SysDataService.SysDataService();

                DataTable dt = null;
                string strSql = null;
                // AssistMainID is the ID that Save or Modify just committed, so the query reads
                // the stored record.
                string strId = this.AssistMainID;

                strSql = "";
                // The left outer join still returns the header when it has no lines. Each joined
                // row becomes one detail record, and the header fields are repeated on every
                // record.
                strSql = strSql + " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                strSql = strSql + " where t.assistmainid = '" + SqlEscape(strId) + "'";
                strSql = strSql + " order by t.assistmainkpdate desc";

                // The query result is read from the first table of the returned DataSet.
                dt = ss.GetDataSet(strSql, "Table").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every record must be opened with Append and closed with Post, so all
                        // fields are set between the two calls.
                        Report.DetailGrid.Recordset.Append();

                        // The company name comes from ClsSys and is the same on every record.
                        this.Field公司名称.AsString = Class.ClsSys.strCompanyName;
                        this.Field单据号.AsString = dt.Rows[i]["AssistMainCode"].ToString();
                        // Header columns that this form never fills are still printed from the
                        // stored row, as read by select *.
                        this.Field订单编号.AsString = dt.Rows[i]["OrderMainCode"].ToString();   //客户的采购订单
                        this.Field辅料类型.AsString = dt.Rows[i]["AssistMainType"].ToString();
                        this.Field开票日期.AsString = dt.Rows[i]["AssistMainKpDate"].ToString();
                        this.Field供应商或客户名称.AsString = dt.Rows[i]["AssistMainGys"].ToString();
                        this.Field业务员或领料人或退货人或退料人.AsString = dt.Rows[i]["AssistMainYwy"].ToString();
                        this.Field发票类型.AsString = dt.Rows[i]["AssistMainFplx"].ToString();
                        this.Field仓库.AsString = dt.Rows[i]["AssistMainCk"].ToString();
                        this.Field领料工序.AsString = dt.Rows[i]["AssistMainLlgx"].ToString();
                        this.Field是否补片领料.AsString = dt.Rows[i]["AssistMainBpll"].ToString();
                        this.Field退款方式.AsString = dt.Rows[i]["AssistMainTkfs"].ToString();
                        this.Field主表备注.AsString = dt.Rows[i]["AssistMainRemark"].ToString();
                        // When the header has no lines, the left join gives DBNull line columns,
                        // which ToString turns into empty strings.
                        this.Field辅料名称.AsString = dt.Rows[i]["AssistChildName"].ToString();
                        this.Field规格.AsString = dt.Rows[i]["AssistChildGg"].ToString();
                        this.Field单位.AsString = dt.Rows[i]["AssistChildDw"].ToString();
                        this.Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        this.Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        this.Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        this.Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        this.Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        this.Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();

                        // Post completes this record before the loop appends the next one.
                        Report.DetailGrid.Recordset.Post();

                    }
                }
                else
                {
                    // No joined rows means no header exists for this ID, and the message is shown
                    // by the catch below.
                    throw new Exception("未找到打印相关数据，请查证！");
                }

            }
            catch (Exception ex)
            {
                // A fetch failure only shows a message. Records posted before the failure remain
                // in the recordset.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
