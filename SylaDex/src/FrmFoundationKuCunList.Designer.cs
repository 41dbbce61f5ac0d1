namespace SylaDex
{
    partial class FrmFoundationKuCunList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFoundationKuCunList));
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TF_Foundation = new SylaDex.Entity.DS_TF_Foundation();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.TreeView = new System.Windows.Forms.TreeView();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.DS_TS_Dictionary = new SylaDex.Entity.DS_TS_Dictionary();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TF_Foundation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TS_Dictionary)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.Controls.Add(this.GridControl);
            this.GroupBox.Controls.Add(this.TreeView);
            this.GroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox.Location = new System.Drawing.Point(0, 0);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(792, 420);
            this.GroupBox.TabIndex = 1;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "可双击信息进行选择";
            // 
            // GridControl
            // 
            this.GridControl.DataSource = this.BindingSource;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(203, 17);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(586, 400);
            this.GridControl.TabIndex = 1;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "TF_Foundation";
            this.BindingSource.DataSource = this.DS_TF_Foundation;
            // 
            // DS_TF_Foundation
            // 
            this.DS_TF_Foundation.DataSetName = "DS_TF_Foundation";
            this.DS_TF_Foundation.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsBehavior.Editable = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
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
            this.colFounHigh.Caption = "高";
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
            // TreeView
            // 
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.ImageList;
            this.TreeView.Location = new System.Drawing.Point(3, 17);
            this.TreeView.Name = "TreeView";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "原片类别";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.Size = new System.Drawing.Size(200, 400);
            this.TreeView.TabIndex = 0;
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.ImageList.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.ImageList.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // btnChoose
            // 
            this.btnChoose.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Location = new System.Drawing.Point(113, 426);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(90, 30);
            this.btnChoose.TabIndex = 2;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.Location = new System.Drawing.Point(490, 426);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 30);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "返回";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // DS_TS_Dictionary
            // 
            this.DS_TS_Dictionary.DataSetName = "DS_TS_Dictionary";
            this.DS_TS_Dictionary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmFoundationKuCunList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.GroupBox);
            this.MaximizeBox = false;
            this.Name = "FrmFoundationKuCunList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择原片库存";
            this.Load += new System.EventHandler(this.FrmFoundationKuCunList_Load);
            this.GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TF_Foundation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TS_Dictionary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private System.Windows.Forms.TreeView TreeView;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.BindingSource BindingSource;
        private Entity.DS_TF_Foundation DS_TF_Foundation;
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
        private Entity.DS_TS_Dictionary DS_TS_Dictionary;
    }
}
