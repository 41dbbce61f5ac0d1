namespace SylaDex
{
    partial class FrmPrintLabelFenResult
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gridFenName = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.选择 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.分架条件 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.分架次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridJia = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.流程卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.位置 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rabtnFourEleven = new System.Windows.Forms.RadioButton();
            this.rabtnFourTen = new System.Windows.Forms.RadioButton();
            this.rabtnFiveThirteen = new System.Windows.Forms.RadioButton();
            this.btnDeleteFen = new System.Windows.Forms.Button();
            this.btnPrintRenWu = new System.Windows.Forms.Button();
            this.lblShelfCode = new System.Windows.Forms.Label();
            this.cmbShelfCode = new System.Windows.Forms.ComboBox();
            this.CheckBox = new System.Windows.Forms.CheckBox();
            this.btnPrintShelf = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFenName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gridFenName);
            this.groupBox5.Location = new System.Drawing.Point(12, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(593, 121);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "历史分架结果";
            // 
            // gridFenName
            // 
            this.gridFenName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFenName.EmbeddedNavigator.Name = "";
            this.gridFenName.Location = new System.Drawing.Point(3, 17);
            this.gridFenName.MainView = this.gridView3;
            this.gridFenName.Name = "gridFenName";
            this.gridFenName.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridFenName.Size = new System.Drawing.Size(587, 101);
            this.gridFenName.TabIndex = 20;
            this.gridFenName.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView3.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView3.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView3.ColumnPanelRowHeight = 20;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.选择,
            this.分架条件,
            this.分架次数});
            this.gridView3.GridControl = this.gridFenName;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            // 
            // 选择
            // 
            this.选择.Caption = "选择";
            this.选择.ColumnEdit = this.repositoryItemCheckEdit1;
            this.选择.FieldName = "选择";
            this.选择.Name = "选择";
            this.选择.Visible = true;
            this.选择.VisibleIndex = 0;
            this.选择.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // 分架条件
            // 
            this.分架条件.AppearanceCell.Options.UseTextOptions = true;
            this.分架条件.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.分架条件.Caption = "历史分架结果";
            this.分架条件.FieldName = "分架条件";
            this.分架条件.Name = "分架条件";
            this.分架条件.OptionsColumn.AllowEdit = false;
            this.分架条件.Visible = true;
            this.分架条件.VisibleIndex = 1;
            this.分架条件.Width = 482;
            // 
            // 分架次数
            // 
            this.分架次数.Caption = "分架次数";
            this.分架次数.FieldName = "分架次数";
            this.分架次数.Name = "分架次数";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gridData);
            this.groupBox4.Location = new System.Drawing.Point(12, 126);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1136, 448);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "分架结果";
            // 
            // gridData
            // 
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.EmbeddedNavigator.Name = "";
            this.gridData.Location = new System.Drawing.Point(3, 17);
            this.gridData.MainView = this.gridView2;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1130, 428);
            this.gridData.TabIndex = 19;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FilterPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.GridControl = this.gridData;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(576, 584);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(91, 28);
            this.btnPrintLabel.TabIndex = 24;
            this.btnPrintLabel.Text = "打印标签";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(1070, 584);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 28);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(673, 584);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 28);
            this.button1.TabIndex = 26;
            this.button1.Text = "打印流程卡";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridJia);
            this.groupBox1.Location = new System.Drawing.Point(611, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 121);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "流程卡";
            // 
            // gridJia
            // 
            this.gridJia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJia.EmbeddedNavigator.Name = "";
            this.gridJia.Location = new System.Drawing.Point(3, 17);
            this.gridJia.MainView = this.gridView1;
            this.gridJia.Name = "gridJia";
            this.gridJia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridJia.Size = new System.Drawing.Size(531, 101);
            this.gridJia.TabIndex = 20;
            this.gridJia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 20;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.流程卡,
            this.位置,
            this.类型});
            this.gridView1.GridControl = this.gridJia;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "选择";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // 流程卡
            // 
            this.流程卡.AppearanceCell.Options.UseTextOptions = true;
            this.流程卡.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.流程卡.Caption = "流程卡";
            this.流程卡.FieldName = "流程卡";
            this.流程卡.Name = "流程卡";
            this.流程卡.OptionsColumn.AllowEdit = false;
            this.流程卡.Visible = true;
            this.流程卡.VisibleIndex = 1;
            this.流程卡.Width = 174;
            // 
            // 位置
            // 
            this.位置.AppearanceCell.Options.UseTextOptions = true;
            this.位置.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.位置.Caption = "位置";
            this.位置.FieldName = "位置";
            this.位置.Name = "位置";
            this.位置.OptionsColumn.AllowEdit = false;
            this.位置.Visible = true;
            this.位置.VisibleIndex = 2;
            this.位置.Width = 207;
            // 
            // 类型
            // 
            this.类型.Caption = "类型";
            this.类型.FieldName = "类型";
            this.类型.Name = "类型";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rabtnFourEleven);
            this.groupBox2.Controls.Add(this.rabtnFourTen);
            this.groupBox2.Controls.Add(this.rabtnFiveThirteen);
            this.groupBox2.Location = new System.Drawing.Point(327, 580);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 32);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "标签规格";
            // 
            // rabtnFourEleven
            // 
            this.rabtnFourEleven.AutoSize = true;
            this.rabtnFourEleven.Location = new System.Drawing.Point(82, 14);
            this.rabtnFourEleven.Name = "rabtnFourEleven";
            this.rabtnFourEleven.Size = new System.Drawing.Size(65, 16);
            this.rabtnFourEleven.TabIndex = 22;
            this.rabtnFourEleven.TabStop = true;
            this.rabtnFourEleven.Text = "4列11行";
            this.rabtnFourEleven.UseVisualStyleBackColor = true;
            // 
            // rabtnFourTen
            // 
            this.rabtnFourTen.AutoSize = true;
            this.rabtnFourTen.Location = new System.Drawing.Point(6, 14);
            this.rabtnFourTen.Name = "rabtnFourTen";
            this.rabtnFourTen.Size = new System.Drawing.Size(65, 16);
            this.rabtnFourTen.TabIndex = 20;
            this.rabtnFourTen.TabStop = true;
            this.rabtnFourTen.Text = "4列10行";
            this.rabtnFourTen.UseVisualStyleBackColor = true;
            // 
            // rabtnFiveThirteen
            // 
            this.rabtnFiveThirteen.AutoSize = true;
            this.rabtnFiveThirteen.Location = new System.Drawing.Point(159, 14);
            this.rabtnFiveThirteen.Name = "rabtnFiveThirteen";
            this.rabtnFiveThirteen.Size = new System.Drawing.Size(65, 16);
            this.rabtnFiveThirteen.TabIndex = 21;
            this.rabtnFiveThirteen.TabStop = true;
            this.rabtnFiveThirteen.Text = "5列13行";
            this.rabtnFiveThirteen.UseVisualStyleBackColor = true;
            // 
            // btnDeleteFen
            // 
            this.btnDeleteFen.Location = new System.Drawing.Point(973, 584);
            this.btnDeleteFen.Name = "btnDeleteFen";
            this.btnDeleteFen.Size = new System.Drawing.Size(91, 28);
            this.btnDeleteFen.TabIndex = 29;
            this.btnDeleteFen.Text = "删除分架结果";
            this.btnDeleteFen.UseVisualStyleBackColor = true;
            this.btnDeleteFen.Click += new System.EventHandler(this.btnDeleteFen_Click);
            // 
            // btnPrintRenWu
            // 
            this.btnPrintRenWu.Location = new System.Drawing.Point(770, 584);
            this.btnPrintRenWu.Name = "btnPrintRenWu";
            this.btnPrintRenWu.Size = new System.Drawing.Size(91, 28);
            this.btnPrintRenWu.TabIndex = 30;
            this.btnPrintRenWu.Text = "打印任务单";
            this.btnPrintRenWu.UseVisualStyleBackColor = true;
            this.btnPrintRenWu.Click += new System.EventHandler(this.btnPrintRenWu_Click);
            // 
            // lblShelfCode
            // 
            this.lblShelfCode.AutoSize = true;
            this.lblShelfCode.Location = new System.Drawing.Point(13, 592);
            this.lblShelfCode.Name = "lblShelfCode";
            this.lblShelfCode.Size = new System.Drawing.Size(101, 12);
            this.lblShelfCode.TabIndex = 32;
            this.lblShelfCode.Text = "架子号筛选方式：";
            // 
            // cmbShelfCode
            // 
            this.cmbShelfCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShelfCode.FormattingEnabled = true;
            this.cmbShelfCode.Location = new System.Drawing.Point(120, 589);
            this.cmbShelfCode.Name = "cmbShelfCode";
            this.cmbShelfCode.Size = new System.Drawing.Size(70, 20);
            this.cmbShelfCode.TabIndex = 33;
            this.cmbShelfCode.SelectedIndexChanged += new System.EventHandler(this.cmbShelfCode_SelectedIndexChanged);
            // 
            // CheckBox
            // 
            this.CheckBox.AutoSize = true;
            this.CheckBox.Location = new System.Drawing.Point(219, 591);
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Size = new System.Drawing.Size(72, 16);
            this.CheckBox.TabIndex = 31;
            this.CheckBox.Text = "全选架号";
            this.CheckBox.UseVisualStyleBackColor = true;
            this.CheckBox.Visible = false;
            this.CheckBox.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // btnPrintShelf
            // 
            this.btnPrintShelf.Location = new System.Drawing.Point(867, 584);
            this.btnPrintShelf.Name = "btnPrintShelf";
            this.btnPrintShelf.Size = new System.Drawing.Size(100, 28);
            this.btnPrintShelf.TabIndex = 34;
            this.btnPrintShelf.Text = "打印架子清单";
            this.btnPrintShelf.UseVisualStyleBackColor = true;
            this.btnPrintShelf.Click += new System.EventHandler(this.btnPrintShelf_Click);
            // 
            // FrmPrintLabelFenResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 617);
            this.Controls.Add(this.btnPrintShelf);
            this.Controls.Add(this.cmbShelfCode);
            this.Controls.Add(this.lblShelfCode);
            this.Controls.Add(this.CheckBox);
            this.Controls.Add(this.btnPrintRenWu);
            this.Controls.Add(this.btnDeleteFen);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1160, 651);
            this.MinimumSize = new System.Drawing.Size(1160, 651);
            this.Name = "FrmPrintLabelFenResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分架结果";
            this.Load += new System.EventHandler(this.FrmPrintLabelFenResult_Load);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFenName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraGrid.GridControl gridFenName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn 选择;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn 分架条件;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridJia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn 流程卡;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rabtnFourTen;
        private System.Windows.Forms.RadioButton rabtnFiveThirteen;
        private DevExpress.XtraGrid.Columns.GridColumn 分架次数;
        private System.Windows.Forms.Button btnDeleteFen;
        private System.Windows.Forms.Button btnPrintRenWu;
        private System.Windows.Forms.RadioButton rabtnFourEleven;
        private DevExpress.XtraGrid.Columns.GridColumn 位置;
        private DevExpress.XtraGrid.Columns.GridColumn 类型;
        private System.Windows.Forms.Label lblShelfCode;
        private System.Windows.Forms.ComboBox cmbShelfCode;
        private System.Windows.Forms.CheckBox CheckBox;
        private System.Windows.Forms.Button btnPrintShelf;
    }
}
