namespace SylaDex
{
    partial class FrmPrintLiuCheng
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWondowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProChildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProChildTechnology = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblOrders = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridMain);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 465);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "流程卡";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(754, 445);
            this.gridMain.TabIndex = 0;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderMainCode,
            this.colOrderMainCustomerName,
            this.colOrderChildBuildLayer,
            this.colOrderChildWondowNo,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colProChildLayer,
            this.colProChildTechnology});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderMainCode
            // 
            this.colOrderMainCode.Caption = "订单编号";
            this.colOrderMainCode.FieldName = "OrderMainCode";
            this.colOrderMainCode.Name = "colOrderMainCode";
            this.colOrderMainCode.Visible = true;
            this.colOrderMainCode.VisibleIndex = 0;
            this.colOrderMainCode.Width = 100;
            // 
            // colOrderMainCustomerName
            // 
            this.colOrderMainCustomerName.Caption = "客户名称";
            this.colOrderMainCustomerName.FieldName = "OrderMainCustomerName";
            this.colOrderMainCustomerName.Name = "colOrderMainCustomerName";
            this.colOrderMainCustomerName.Visible = true;
            this.colOrderMainCustomerName.VisibleIndex = 1;
            this.colOrderMainCustomerName.Width = 120;
            // 
            // colOrderChildBuildLayer
            // 
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 2;
            this.colOrderChildBuildLayer.Width = 50;
            // 
            // colOrderChildWondowNo
            // 
            this.colOrderChildWondowNo.Caption = "窗号";
            this.colOrderChildWondowNo.FieldName = "OrderChildWondowNo";
            this.colOrderChildWondowNo.Name = "colOrderChildWondowNo";
            this.colOrderChildWondowNo.Visible = true;
            this.colOrderChildWondowNo.VisibleIndex = 3;
            this.colOrderChildWondowNo.Width = 50;
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 4;
            this.colProMainName.Width = 140;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "单片长";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 5;
            this.colOrderChildWide.Width = 60;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "单片宽";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 6;
            this.colOrderChildHight.Width = 60;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.Caption = "数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 7;
            this.colOrderChildNumber.Width = 50;
            // 
            // colProChildLayer
            // 
            this.colProChildLayer.Caption = "片标记";
            this.colProChildLayer.FieldName = "ProChildLayer";
            this.colProChildLayer.Name = "colProChildLayer";
            this.colProChildLayer.Visible = true;
            this.colProChildLayer.VisibleIndex = 8;
            this.colProChildLayer.Width = 50;
            // 
            // colProChildTechnology
            // 
            this.colProChildTechnology.Caption = "工艺流程";
            this.colProChildTechnology.FieldName = "ProChildTechnology";
            this.colProChildTechnology.Name = "colProChildTechnology";
            this.colProChildTechnology.Visible = true;
            this.colProChildTechnology.VisibleIndex = 9;
            this.colProChildTechnology.Width = 200;
            // 
            // lblOrders
            // 
            this.lblOrders.AutoEllipsis = true;
            this.lblOrders.Location = new System.Drawing.Point(12, 481);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(430, 12);
            this.lblOrders.TabIndex = 1;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(460, 474);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 27);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "打印预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(560, 474);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(660, 474);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 27);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPrintLiuCheng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 511);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblOrders);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintLiuCheng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印流程卡";
            this.Load += new System.EventHandler(this.FrmPrintLiuCheng_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildBuildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWondowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWide;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProChildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colProChildTechnology;
        private System.Windows.Forms.Label lblOrders;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnReturn;
    }
}
