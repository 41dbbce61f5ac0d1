namespace SylaDex
{
    partial class FrmFoundationKuCunInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("原片类别");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFounStoreID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounHigh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounStoreHourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounStoreRice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounStoreWeightBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounMinStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounMaxStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_TS_Dictionary = new SylaDex.Entity.DS_TS_Dictionary();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TS_Dictionary)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbStore);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "仓库：";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(64, 18);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(135, 20);
            this.cmbStore.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(220, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // TreeView
            // 
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeView.Location = new System.Drawing.Point(0, 75);
            this.TreeView.Name = "TreeView";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "原片类别";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.TreeView.Size = new System.Drawing.Size(180, 485);
            this.TreeView.TabIndex = 2;
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(180, 75);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(812, 485);
            this.gridMain.TabIndex = 3;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFounStoreID,
            this.colFounCode,
            this.colFounName,
            this.colFounLong,
            this.colFounWide,
            this.colFounHigh,
            this.colFounGrade,
            this.colFounUnit,
            this.colFounStoreHourse,
            this.colFounStoreRice,
            this.colFounStoreWeightBox,
            this.colFounAveragePrice,
            this.colFounMinStock,
            this.colFounMaxStock,
            this.colFounTypeID});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colFounStoreID
            // 
            this.colFounStoreID.Caption = "FounStoreID";
            this.colFounStoreID.FieldName = "FounStoreID";
            this.colFounStoreID.Name = "colFounStoreID";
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
            this.colFounName.Caption = "原片名称";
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
            // colFounStoreHourse
            // 
            this.colFounStoreHourse.Caption = "仓库";
            this.colFounStoreHourse.FieldName = "FounStoreHourse";
            this.colFounStoreHourse.Name = "colFounStoreHourse";
            this.colFounStoreHourse.Visible = true;
            this.colFounStoreHourse.VisibleIndex = 7;
            // 
            // colFounStoreRice
            // 
            this.colFounStoreRice.Caption = "库存面积(㎡)";
            this.colFounStoreRice.FieldName = "FounStoreRice";
            this.colFounStoreRice.Name = "colFounStoreRice";
            this.colFounStoreRice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounStoreRice.Visible = true;
            this.colFounStoreRice.VisibleIndex = 8;
            // 
            // colFounStoreWeightBox
            // 
            this.colFounStoreWeightBox.Caption = "重量箱";
            this.colFounStoreWeightBox.FieldName = "FounStoreWeightBox";
            this.colFounStoreWeightBox.Name = "colFounStoreWeightBox";
            this.colFounStoreWeightBox.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounStoreWeightBox.Visible = true;
            this.colFounStoreWeightBox.VisibleIndex = 9;
            // 
            // colFounAveragePrice
            // 
            this.colFounAveragePrice.Caption = "加权价";
            this.colFounAveragePrice.FieldName = "FounAveragePrice";
            this.colFounAveragePrice.Name = "colFounAveragePrice";
            this.colFounAveragePrice.Visible = true;
            this.colFounAveragePrice.VisibleIndex = 10;
            // 
            // colFounMinStock
            // 
            this.colFounMinStock.Caption = "库存下限";
            this.colFounMinStock.FieldName = "FounMinStock";
            this.colFounMinStock.Name = "colFounMinStock";
            this.colFounMinStock.Visible = true;
            this.colFounMinStock.VisibleIndex = 11;
            // 
            // colFounMaxStock
            // 
            this.colFounMaxStock.Caption = "库存上限";
            this.colFounMaxStock.FieldName = "FounMaxStock";
            this.colFounMaxStock.Name = "colFounMaxStock";
            this.colFounMaxStock.Visible = true;
            this.colFounMaxStock.VisibleIndex = 12;
            // 
            // colFounTypeID
            // 
            this.colFounTypeID.Caption = "FounTypeID";
            this.colFounTypeID.FieldName = "FounTypeID";
            this.colFounTypeID.Name = "colFounTypeID";
            // 
            // DS_TS_Dictionary
            // 
            this.DS_TS_Dictionary.DataSetName = "DS_TS_Dictionary";
            this.DS_TS_Dictionary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmFoundationKuCunInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 560);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.TreeView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFoundationKuCunInformation";
            this.Text = "原片库存";
            this.Load += new System.EventHandler(this.FrmFoundationKuCunInformation_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TS_Dictionary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TreeView TreeView;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounStoreID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounName;
        private DevExpress.XtraGrid.Columns.GridColumn colFounLong;
        private DevExpress.XtraGrid.Columns.GridColumn colFounWide;
        private DevExpress.XtraGrid.Columns.GridColumn colFounHigh;
        private DevExpress.XtraGrid.Columns.GridColumn colFounGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colFounUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFounStoreHourse;
        private DevExpress.XtraGrid.Columns.GridColumn colFounStoreRice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounStoreWeightBox;
        private DevExpress.XtraGrid.Columns.GridColumn colFounAveragePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounMinStock;
        private DevExpress.XtraGrid.Columns.GridColumn colFounMaxStock;
        private DevExpress.XtraGrid.Columns.GridColumn colFounTypeID;
        private Entity.DS_TS_Dictionary DS_TS_Dictionary;
    }
}
