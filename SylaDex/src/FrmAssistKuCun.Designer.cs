namespace SylaDex
{
    partial class FrmAssistKuCun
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
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonCrkMx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonPrintCrkMx = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonDcKcMx = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPringPanReport = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.XtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.XtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.GridControlMain = new DevExpress.XtraGrid.GridControl();
            this.GridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GroupBoxTj = new System.Windows.Forms.GroupBox();
            this.cmbAssistMainCk = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnQueryTj = new System.Windows.Forms.Button();
            this.lblDataMain1 = new System.Windows.Forms.Label();
            this.dtpDateEndTj = new System.Windows.Forms.DateTimePicker();
            this.dtpDateStartTj = new System.Windows.Forms.DateTimePicker();
            this.lblDataMain = new System.Windows.Forms.Label();
            this.XtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.GridControlChild = new DevExpress.XtraGrid.GridControl();
            this.GridViewChild = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GroupBoxMx = new System.Windows.Forms.GroupBox();
            this.rbtPk = new System.Windows.Forms.RadioButton();
            this.rbtPy = new System.Windows.Forms.RadioButton();
            this.rbtTl = new System.Windows.Forms.RadioButton();
            this.rbtTh = new System.Windows.Forms.RadioButton();
            this.rbtLy = new System.Windows.Forms.RadioButton();
            this.rbtRk = new System.Windows.Forms.RadioButton();
            this.rbtAll = new System.Windows.Forms.RadioButton();
            this.btnQueryMx = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDateEndMx = new System.Windows.Forms.DateTimePicker();
            this.dtpDateStartMx = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl)).BeginInit();
            this.XtraTabControl.SuspendLayout();
            this.XtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).BeginInit();
            this.GroupBoxTj.SuspendLayout();
            this.XtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewChild)).BeginInit();
            this.GroupBoxMx.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.AutoSize = false;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonRefresh,
            this.ToolStripButtonCrkMx,
            this.toolStripSeparator1,
            this.ToolStripButtonPrintCrkMx,
            this.ToolStripButtonDcKcMx,
            this.tsbtnPringPanReport,
            this.ToolStripSeparator2,
            this.ToolStripButtonExit});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(992, 35);
            this.ToolStrip.TabIndex = 1;
            // 
            // ToolStripButtonRefresh
            // 
            this.ToolStripButtonRefresh.AutoSize = false;
            this.ToolStripButtonRefresh.Image = global::SylaDex.Properties.Resources.刷新11;
            this.ToolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonRefresh.Name = "ToolStripButtonRefresh";
            this.ToolStripButtonRefresh.Size = new System.Drawing.Size(70, 35);
            this.ToolStripButtonRefresh.Text = "刷新";
            this.ToolStripButtonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonRefresh.Click += new System.EventHandler(this.ToolStripButtonRefresh_Click);
            // 
            // ToolStripButtonCrkMx
            // 
            this.ToolStripButtonCrkMx.AutoSize = false;
            this.ToolStripButtonCrkMx.Image = global::SylaDex.Properties.Resources.fenjiaxiang;
            this.ToolStripButtonCrkMx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCrkMx.Name = "ToolStripButtonCrkMx";
            this.ToolStripButtonCrkMx.Size = new System.Drawing.Size(70, 35);
            this.ToolStripButtonCrkMx.Text = "出入库明细";
            this.ToolStripButtonCrkMx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonCrkMx.Click += new System.EventHandler(this.ToolStripButtonCrkMx_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // ToolStripButtonPrintCrkMx
            // 
            this.ToolStripButtonPrintCrkMx.AutoSize = false;
            this.ToolStripButtonPrintCrkMx.Image = global::SylaDex.Properties.Resources.打印5;
            this.ToolStripButtonPrintCrkMx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPrintCrkMx.Name = "ToolStripButtonPrintCrkMx";
            this.ToolStripButtonPrintCrkMx.Size = new System.Drawing.Size(100, 35);
            this.ToolStripButtonPrintCrkMx.Text = "打印出入库明细";
            this.ToolStripButtonPrintCrkMx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonPrintCrkMx.Click += new System.EventHandler(this.ToolStripButtonPrintCrkMx_Click);
            // 
            // ToolStripButtonDcKcMx
            // 
            this.ToolStripButtonDcKcMx.AutoSize = false;
            this.ToolStripButtonDcKcMx.Image = global::SylaDex.Properties.Resources._00263;
            this.ToolStripButtonDcKcMx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonDcKcMx.Name = "ToolStripButtonDcKcMx";
            this.ToolStripButtonDcKcMx.Size = new System.Drawing.Size(90, 35);
            this.ToolStripButtonDcKcMx.Text = "导出库存明细";
            this.ToolStripButtonDcKcMx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonDcKcMx.Click += new System.EventHandler(this.ToolStripButtonDcKcMx_Click);
            // 
            // tsbtnPringPanReport
            // 
            this.tsbtnPringPanReport.Image = global::SylaDex.Properties.Resources.打印3;
            this.tsbtnPringPanReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPringPanReport.Name = "tsbtnPringPanReport";
            this.tsbtnPringPanReport.Size = new System.Drawing.Size(81, 32);
            this.tsbtnPringPanReport.Text = "打印盘点报表";
            this.tsbtnPringPanReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPringPanReport.Click += new System.EventHandler(this.tsbtnPringPanReport_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // ToolStripButtonExit
            // 
            this.ToolStripButtonExit.AutoSize = false;
            this.ToolStripButtonExit.Image = global::SylaDex.Properties.Resources.返回;
            this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExit.Name = "ToolStripButtonExit";
            this.ToolStripButtonExit.Size = new System.Drawing.Size(50, 35);
            this.ToolStripButtonExit.Text = "退出";
            this.ToolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // XtraTabControl
            // 
            this.XtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.XtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XtraTabControl.Location = new System.Drawing.Point(0, 35);
            this.XtraTabControl.Name = "XtraTabControl";
            this.XtraTabControl.SelectedTabPage = this.XtraTabPage1;
            this.XtraTabControl.Size = new System.Drawing.Size(992, 531);
            this.XtraTabControl.TabIndex = 3;
            this.XtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabPage1,
            this.XtraTabPage2});
            this.XtraTabControl.Text = "xtraTabControl1";
            // 
            // XtraTabPage1
            // 
            this.XtraTabPage1.Controls.Add(this.GridControlMain);
            this.XtraTabPage1.Controls.Add(this.GroupBoxTj);
            this.XtraTabPage1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XtraTabPage1.Name = "XtraTabPage1";
            this.XtraTabPage1.Size = new System.Drawing.Size(986, 505);
            this.XtraTabPage1.Text = "辅料库存";
            // 
            // GridControlMain
            // 
            this.GridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlMain.EmbeddedNavigator.Name = "";
            this.GridControlMain.Location = new System.Drawing.Point(0, 55);
            this.GridControlMain.MainView = this.GridViewMain;
            this.GridControlMain.Name = "GridControlMain";
            this.GridControlMain.Size = new System.Drawing.Size(986, 450);
            this.GridControlMain.TabIndex = 7;
            this.GridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewMain});
            // 
            // GridViewMain
            // 
            this.GridViewMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GridViewMain.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridViewMain.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.GridViewMain.ColumnPanelRowHeight = 35;
            this.GridViewMain.GridControl = this.GridControlMain;
            this.GridViewMain.IndicatorWidth = 35;
            this.GridViewMain.Name = "GridViewMain";
            this.GridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.GridViewMain.OptionsView.ShowFooter = true;
            this.GridViewMain.OptionsView.ShowGroupPanel = false;
            this.GridViewMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewMain_CellValueChanged);
            // 
            // GroupBoxTj
            // 
            this.GroupBoxTj.Controls.Add(this.cmbAssistMainCk);
            this.GroupBoxTj.Controls.Add(this.label3);
            this.GroupBoxTj.Controls.Add(this.btnQueryTj);
            this.GroupBoxTj.Controls.Add(this.lblDataMain1);
            this.GroupBoxTj.Controls.Add(this.dtpDateEndTj);
            this.GroupBoxTj.Controls.Add(this.dtpDateStartTj);
            this.GroupBoxTj.Controls.Add(this.lblDataMain);
            this.GroupBoxTj.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxTj.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxTj.Name = "GroupBoxTj";
            this.GroupBoxTj.Size = new System.Drawing.Size(986, 55);
            this.GroupBoxTj.TabIndex = 6;
            this.GroupBoxTj.TabStop = false;
            this.GroupBoxTj.Text = "查询信息";
            // 
            // cmbAssistMainCk
            // 
            this.cmbAssistMainCk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainCk.FormattingEnabled = true;
            this.cmbAssistMainCk.Location = new System.Drawing.Point(394, 20);
            this.cmbAssistMainCk.Name = "cmbAssistMainCk";
            this.cmbAssistMainCk.Size = new System.Drawing.Size(130, 20);
            this.cmbAssistMainCk.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "仓库：";
            // 
            // btnQueryTj
            // 
            this.btnQueryTj.Image = global::SylaDex.Properties.Resources.Shell32_057;
            this.btnQueryTj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnQueryTj.Location = new System.Drawing.Point(530, 15);
            this.btnQueryTj.Name = "btnQueryTj";
            this.btnQueryTj.Size = new System.Drawing.Size(70, 30);
            this.btnQueryTj.TabIndex = 14;
            this.btnQueryTj.Text = "查询";
            this.btnQueryTj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQueryTj.UseVisualStyleBackColor = true;
            this.btnQueryTj.Click += new System.EventHandler(this.btnQueryTj_Click);
            // 
            // lblDataMain1
            // 
            this.lblDataMain1.AutoSize = true;
            this.lblDataMain1.Location = new System.Drawing.Point(206, 24);
            this.lblDataMain1.Name = "lblDataMain1";
            this.lblDataMain1.Size = new System.Drawing.Size(17, 12);
            this.lblDataMain1.TabIndex = 13;
            this.lblDataMain1.Text = "至";
            // 
            // dtpDateEndTj
            // 
            this.dtpDateEndTj.CustomFormat = "yyyy-MM-dd";
            this.dtpDateEndTj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateEndTj.Location = new System.Drawing.Point(229, 20);
            this.dtpDateEndTj.Name = "dtpDateEndTj";
            this.dtpDateEndTj.Size = new System.Drawing.Size(100, 21);
            this.dtpDateEndTj.TabIndex = 12;
            // 
            // dtpDateStartTj
            // 
            this.dtpDateStartTj.CustomFormat = "yyyy-MM-dd";
            this.dtpDateStartTj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateStartTj.Location = new System.Drawing.Point(100, 20);
            this.dtpDateStartTj.Name = "dtpDateStartTj";
            this.dtpDateStartTj.Size = new System.Drawing.Size(100, 21);
            this.dtpDateStartTj.TabIndex = 11;
            // 
            // lblDataMain
            // 
            this.lblDataMain.AutoSize = true;
            this.lblDataMain.Location = new System.Drawing.Point(53, 24);
            this.lblDataMain.Name = "lblDataMain";
            this.lblDataMain.Size = new System.Drawing.Size(41, 12);
            this.lblDataMain.TabIndex = 10;
            this.lblDataMain.Text = "日期：";
            // 
            // XtraTabPage2
            // 
            this.XtraTabPage2.Controls.Add(this.GridControlChild);
            this.XtraTabPage2.Controls.Add(this.GroupBoxMx);
            this.XtraTabPage2.Name = "XtraTabPage2";
            this.XtraTabPage2.Size = new System.Drawing.Size(986, 505);
            this.XtraTabPage2.Text = "出入库明细";
            // 
            // GridControlChild
            // 
            this.GridControlChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlChild.EmbeddedNavigator.Name = "";
            this.GridControlChild.Location = new System.Drawing.Point(0, 55);
            this.GridControlChild.MainView = this.GridViewChild;
            this.GridControlChild.Name = "GridControlChild";
            this.GridControlChild.Size = new System.Drawing.Size(986, 450);
            this.GridControlChild.TabIndex = 8;
            this.GridControlChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewChild});
            // 
            // GridViewChild
            // 
            this.GridViewChild.GridControl = this.GridControlChild;
            this.GridViewChild.IndicatorWidth = 35;
            this.GridViewChild.Name = "GridViewChild";
            this.GridViewChild.OptionsBehavior.Editable = false;
            this.GridViewChild.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewChild.OptionsView.ShowAutoFilterRow = true;
            this.GridViewChild.OptionsView.ShowFooter = true;
            this.GridViewChild.OptionsView.ShowGroupPanel = false;
            // 
            // GroupBoxMx
            // 
            this.GroupBoxMx.Controls.Add(this.rbtPk);
            this.GroupBoxMx.Controls.Add(this.rbtPy);
            this.GroupBoxMx.Controls.Add(this.rbtTl);
            this.GroupBoxMx.Controls.Add(this.rbtTh);
            this.GroupBoxMx.Controls.Add(this.rbtLy);
            this.GroupBoxMx.Controls.Add(this.rbtRk);
            this.GroupBoxMx.Controls.Add(this.rbtAll);
            this.GroupBoxMx.Controls.Add(this.btnQueryMx);
            this.GroupBoxMx.Controls.Add(this.label1);
            this.GroupBoxMx.Controls.Add(this.dtpDateEndMx);
            this.GroupBoxMx.Controls.Add(this.dtpDateStartMx);
            this.GroupBoxMx.Controls.Add(this.label2);
            this.GroupBoxMx.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxMx.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxMx.Name = "GroupBoxMx";
            this.GroupBoxMx.Size = new System.Drawing.Size(986, 55);
            this.GroupBoxMx.TabIndex = 7;
            this.GroupBoxMx.TabStop = false;
            this.GroupBoxMx.Text = "查询信息";
            // 
            // rbtPk
            // 
            this.rbtPk.AutoSize = true;
            this.rbtPk.Location = new System.Drawing.Point(793, 22);
            this.rbtPk.Name = "rbtPk";
            this.rbtPk.Size = new System.Drawing.Size(71, 16);
            this.rbtPk.TabIndex = 46;
            this.rbtPk.Text = "辅料盘亏";
            this.rbtPk.UseVisualStyleBackColor = true;
            // 
            // rbtPy
            // 
            this.rbtPy.AutoSize = true;
            this.rbtPy.Location = new System.Drawing.Point(716, 22);
            this.rbtPy.Name = "rbtPy";
            this.rbtPy.Size = new System.Drawing.Size(71, 16);
            this.rbtPy.TabIndex = 45;
            this.rbtPy.TabStop = true;
            this.rbtPy.Text = "辅料盘盈";
            this.rbtPy.UseVisualStyleBackColor = true;
            // 
            // rbtTl
            // 
            this.rbtTl.AutoSize = true;
            this.rbtTl.Location = new System.Drawing.Point(639, 22);
            this.rbtTl.Name = "rbtTl";
            this.rbtTl.Size = new System.Drawing.Size(71, 16);
            this.rbtTl.TabIndex = 44;
            this.rbtTl.TabStop = true;
            this.rbtTl.Text = "辅料退料";
            this.rbtTl.UseVisualStyleBackColor = true;
            // 
            // rbtTh
            // 
            this.rbtTh.AutoSize = true;
            this.rbtTh.Location = new System.Drawing.Point(562, 22);
            this.rbtTh.Name = "rbtTh";
            this.rbtTh.Size = new System.Drawing.Size(71, 16);
            this.rbtTh.TabIndex = 43;
            this.rbtTh.TabStop = true;
            this.rbtTh.Text = "辅料退货";
            this.rbtTh.UseVisualStyleBackColor = true;
            // 
            // rbtLy
            // 
            this.rbtLy.AutoSize = true;
            this.rbtLy.Location = new System.Drawing.Point(485, 22);
            this.rbtLy.Name = "rbtLy";
            this.rbtLy.Size = new System.Drawing.Size(71, 16);
            this.rbtLy.TabIndex = 42;
            this.rbtLy.TabStop = true;
            this.rbtLy.Text = "辅料领用";
            this.rbtLy.UseVisualStyleBackColor = true;
            // 
            // rbtRk
            // 
            this.rbtRk.AutoSize = true;
            this.rbtRk.Location = new System.Drawing.Point(408, 22);
            this.rbtRk.Name = "rbtRk";
            this.rbtRk.Size = new System.Drawing.Size(71, 16);
            this.rbtRk.TabIndex = 41;
            this.rbtRk.TabStop = true;
            this.rbtRk.Text = "辅料入库";
            this.rbtRk.UseVisualStyleBackColor = true;
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = true;
            this.rbtAll.Checked = true;
            this.rbtAll.Location = new System.Drawing.Point(355, 22);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Size = new System.Drawing.Size(47, 16);
            this.rbtAll.TabIndex = 40;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "全部";
            this.rbtAll.UseVisualStyleBackColor = true;
            // 
            // btnQueryMx
            // 
            this.btnQueryMx.Image = global::SylaDex.Properties.Resources.Shell32_057;
            this.btnQueryMx.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnQueryMx.Location = new System.Drawing.Point(870, 15);
            this.btnQueryMx.Name = "btnQueryMx";
            this.btnQueryMx.Size = new System.Drawing.Size(70, 30);
            this.btnQueryMx.TabIndex = 14;
            this.btnQueryMx.Text = "查询";
            this.btnQueryMx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQueryMx.UseVisualStyleBackColor = true;
            this.btnQueryMx.Click += new System.EventHandler(this.btnQueryMx_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "至";
            // 
            // dtpDateEndMx
            // 
            this.dtpDateEndMx.CustomFormat = "yyyy-MM-dd";
            this.dtpDateEndMx.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateEndMx.Location = new System.Drawing.Point(229, 20);
            this.dtpDateEndMx.Name = "dtpDateEndMx";
            this.dtpDateEndMx.Size = new System.Drawing.Size(100, 21);
            this.dtpDateEndMx.TabIndex = 12;
            // 
            // dtpDateStartMx
            // 
            this.dtpDateStartMx.CustomFormat = "yyyy-MM-dd";
            this.dtpDateStartMx.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateStartMx.Location = new System.Drawing.Point(100, 20);
            this.dtpDateStartMx.Name = "dtpDateStartMx";
            this.dtpDateStartMx.Size = new System.Drawing.Size(100, 21);
            this.dtpDateStartMx.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "日期：";
            // 
            // FrmAssistKuCun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.XtraTabControl);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistKuCun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料库存";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmAssistKuCun_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl)).EndInit();
            this.XtraTabControl.ResumeLayout(false);
            this.XtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).EndInit();
            this.GroupBoxTj.ResumeLayout(false);
            this.GroupBoxTj.PerformLayout();
            this.XtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewChild)).EndInit();
            this.GroupBoxMx.ResumeLayout(false);
            this.GroupBoxMx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton ToolStripButtonRefresh;
        private System.Windows.Forms.ToolStripButton ToolStripButtonCrkMx;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToolStripButtonExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ToolStripButtonPrintCrkMx;
        private System.Windows.Forms.ToolStripButton ToolStripButtonDcKcMx;
        private DevExpress.XtraTab.XtraTabControl XtraTabControl;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage2;
        private System.Windows.Forms.GroupBox GroupBoxTj;
        private System.Windows.Forms.Button btnQueryTj;
        private System.Windows.Forms.Label lblDataMain1;
        private System.Windows.Forms.DateTimePicker dtpDateEndTj;
        private System.Windows.Forms.DateTimePicker dtpDateStartTj;
        private System.Windows.Forms.Label lblDataMain;
        private System.Windows.Forms.GroupBox GroupBoxMx;
        private System.Windows.Forms.Button btnQueryMx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDateEndMx;
        private System.Windows.Forms.DateTimePicker dtpDateStartMx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtPk;
        private System.Windows.Forms.RadioButton rbtPy;
        private System.Windows.Forms.RadioButton rbtTl;
        private System.Windows.Forms.RadioButton rbtTh;
        private System.Windows.Forms.RadioButton rbtLy;
        private System.Windows.Forms.RadioButton rbtRk;
        private System.Windows.Forms.RadioButton rbtAll;
        private DevExpress.XtraGrid.GridControl GridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewMain;
        private DevExpress.XtraGrid.GridControl GridControlChild;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewChild;
        private System.Windows.Forms.ToolStripButton tsbtnPringPanReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAssistMainCk;
    }
}
