namespace SylaDex
{
    partial class FrmTuiHuoMain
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderSendChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderSendMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderSendOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.楼号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.窗号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.产品名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.长 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.宽 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.退货数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单面积 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.退货面积 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSbtnToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnPrintTuiHuo = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderSendChildID,
            this.OrderSendMainID,
            this.OrderSendOrderChildID,
            this.订单编号,
            this.楼号,
            this.窗号,
            this.产品名称,
            this.长,
            this.宽,
            this.订单数量,
            this.退货数量,
            this.订单面积,
            this.退货面积});
            this.gridView3.GridControl = this.gridMain;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // OrderSendChildID
            // 
            this.OrderSendChildID.Caption = "OrderSendChildID";
            this.OrderSendChildID.FieldName = "OrderSendChildID";
            this.OrderSendChildID.Name = "OrderSendChildID";
            // 
            // OrderSendMainID
            // 
            this.OrderSendMainID.Caption = "OrderSendMainID";
            this.OrderSendMainID.FieldName = "OrderSendMainID";
            this.OrderSendMainID.Name = "OrderSendMainID";
            // 
            // OrderSendOrderChildID
            // 
            this.OrderSendOrderChildID.Caption = "OrderSendOrderChildID";
            this.OrderSendOrderChildID.FieldName = "OrderSendOrderChildID";
            this.OrderSendOrderChildID.Name = "OrderSendOrderChildID";
            // 
            // 订单编号
            // 
            this.订单编号.Caption = "订单编号";
            this.订单编号.FieldName = "订单编号";
            this.订单编号.Name = "订单编号";
            this.订单编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.订单编号.Visible = true;
            this.订单编号.VisibleIndex = 0;
            // 
            // 楼号
            // 
            this.楼号.Caption = "楼号";
            this.楼号.FieldName = "楼号";
            this.楼号.Name = "楼号";
            this.楼号.Visible = true;
            this.楼号.VisibleIndex = 1;
            // 
            // 窗号
            // 
            this.窗号.Caption = "窗号";
            this.窗号.FieldName = "窗号";
            this.窗号.Name = "窗号";
            this.窗号.Visible = true;
            this.窗号.VisibleIndex = 3;
            // 
            // 产品名称
            // 
            this.产品名称.Caption = "产品名称";
            this.产品名称.FieldName = "产品名称";
            this.产品名称.Name = "产品名称";
            this.产品名称.Visible = true;
            this.产品名称.VisibleIndex = 2;
            // 
            // 长
            // 
            this.长.Caption = "长";
            this.长.FieldName = "长";
            this.长.Name = "长";
            this.长.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.长.Visible = true;
            this.长.VisibleIndex = 4;
            // 
            // 宽
            // 
            this.宽.Caption = "宽";
            this.宽.FieldName = "宽";
            this.宽.Name = "宽";
            this.宽.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.宽.Visible = true;
            this.宽.VisibleIndex = 5;
            // 
            // 订单数量
            // 
            this.订单数量.Caption = "订单数量";
            this.订单数量.FieldName = "订单数量";
            this.订单数量.Name = "订单数量";
            this.订单数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.订单数量.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.订单数量.Visible = true;
            this.订单数量.VisibleIndex = 6;
            // 
            // 退货数量
            // 
            this.退货数量.Caption = "退货数量";
            this.退货数量.FieldName = "退货数量";
            this.退货数量.Name = "退货数量";
            this.退货数量.SummaryItem.FieldName = "退货数量";
            this.退货数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.退货数量.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.退货数量.Visible = true;
            this.退货数量.VisibleIndex = 7;
            // 
            // 订单面积
            // 
            this.订单面积.Caption = "订单面积";
            this.订单面积.FieldName = "订单面积";
            this.订单面积.Name = "订单面积";
            this.订单面积.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.订单面积.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.订单面积.Visible = true;
            this.订单面积.VisibleIndex = 8;
            // 
            // 退货面积
            // 
            this.退货面积.Caption = "退货面积";
            this.退货面积.FieldName = "退货面积";
            this.退货面积.Name = "退货面积";
            this.退货面积.SummaryItem.FieldName = "退货面积";
            this.退货面积.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.退货面积.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.退货面积.Visible = true;
            this.退货面积.VisibleIndex = 9;
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gridView3;
            gridLevelNode1.RelationName = "gridView3";
            this.gridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(1108, 490);
            this.gridMain.TabIndex = 15;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.GridControl = this.gridMain;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 25;
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtCustomer);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.dtpEnd);
            this.groupControl1.Controls.Add(this.dtpStart);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1114, 52);
            this.groupControl1.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(362, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "客户名称：";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(433, 15);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(207, 21);
            this.txtCustomer.TabIndex = 19;
            this.txtCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(668, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(222, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 15;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(84, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "退货日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridMain);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1114, 510);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnNew
            // 
            this.toolbtnNew.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnNew.Name = "toolbtnNew";
            this.toolbtnNew.Size = new System.Drawing.Size(69, 32);
            this.toolbtnNew.Text = "新增退货单";
            this.toolbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(99, 32);
            this.toolbtnUpdate.Text = "查看/修改退货单";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDelete
            // 
            this.toolbtnDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDelete.Name = "toolbtnDelete";
            this.toolbtnDelete.Size = new System.Drawing.Size(69, 32);
            this.toolbtnDelete.Text = "删除退货单";
            this.toolbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDelete.Click += new System.EventHandler(this.toolbtnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolSbtnToExcel
            // 
            this.toolSbtnToExcel.Image = global::SylaDex.Properties.Resources._00263;
            this.toolSbtnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSbtnToExcel.Name = "toolSbtnToExcel";
            this.toolSbtnToExcel.Size = new System.Drawing.Size(75, 32);
            this.toolSbtnToExcel.Text = "导出到Excel";
            this.toolSbtnToExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSbtnToExcel.Click += new System.EventHandler(this.toolSbtnToExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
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
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnNew,
            this.toolbtnUpdate,
            this.toolbtnDelete,
            this.toolStripSeparator2,
            this.toolSbtnToExcel,
            this.tsbtnPrintTuiHuo,
            this.toolStripSeparator1,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1114, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnPrintTuiHuo
            // 
            this.tsbtnPrintTuiHuo.Image = global::SylaDex.Properties.Resources.打印3;
            this.tsbtnPrintTuiHuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintTuiHuo.Name = "tsbtnPrintTuiHuo";
            this.tsbtnPrintTuiHuo.Size = new System.Drawing.Size(69, 32);
            this.tsbtnPrintTuiHuo.Text = "打印退货单";
            this.tsbtnPrintTuiHuo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPrintTuiHuo.Click += new System.EventHandler(this.tsbtnPrintTuiHuo_Click);
            // 
            // FrmTuiHuoMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 597);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmTuiHuoMain";
            this.Text = "销售退货管理";
            this.Load += new System.EventHandler(this.FrmTuiHuoMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendChildID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendMainID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn 订单编号;
        private DevExpress.XtraGrid.Columns.GridColumn 楼号;
        private DevExpress.XtraGrid.Columns.GridColumn 窗号;
        private DevExpress.XtraGrid.Columns.GridColumn 产品名称;
        private DevExpress.XtraGrid.Columns.GridColumn 长;
        private DevExpress.XtraGrid.Columns.GridColumn 宽;
        private DevExpress.XtraGrid.Columns.GridColumn 订单数量;
        private DevExpress.XtraGrid.Columns.GridColumn 退货数量;
        private DevExpress.XtraGrid.Columns.GridColumn 订单面积;
        private DevExpress.XtraGrid.Columns.GridColumn 退货面积;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnNew;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolSbtnToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton tsbtnPrintTuiHuo;
    }
}
