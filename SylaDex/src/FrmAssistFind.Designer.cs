namespace SylaDex
{
    partial class FrmAssistFind
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GroupBox;
        private DevExpress.XtraGrid.GridControl GridControl;
        private System.Windows.Forms.TreeView TreeView;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private SylaDex.Entity.DS_TF_Assist DS_TF_Assist;
        private System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistNorms;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAveragePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMaxStock;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMinStock;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistRemark;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnBack;
        private SylaDex.Entity.DS_TS_Dictionary DS_TS_Dictionary;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("辅料类别");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssistFind));
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TF_Assist = new SylaDex.Entity.DS_TF_Assist();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistNorms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMaxStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMinStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.DS_TS_Dictionary = new SylaDex.Entity.DS_TS_Dictionary();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TF_Assist)).BeginInit();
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
            this.GroupBox.TabIndex = 0;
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
            this.BindingSource.DataMember = "TF_Assist";
            this.BindingSource.DataSource = this.DS_TF_Assist;
            // 
            // DS_TF_Assist
            // 
            this.DS_TF_Assist.DataSetName = "DS_TF_Assist";
            this.DS_TF_Assist.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistID,
            this.colAssistCode,
            this.colAssistName,
            this.colAssistType,
            this.colAssistNorms,
            this.colAssistGrade,
            this.colAssistUnit,
            this.colAssistAveragePrice,
            this.colAssistInPrice,
            this.colAssistOutPrice,
            this.colAssistMaxStock,
            this.colAssistMinStock,
            this.colAssistAddUser,
            this.colAssistAddDate,
            this.colAssistRemark});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsBehavior.Editable = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // colAssistID
            // 
            this.colAssistID.Caption = "AssistID";
            this.colAssistID.FieldName = "AssistID";
            this.colAssistID.Name = "colAssistID";
            // 
            // colAssistCode
            // 
            this.colAssistCode.Caption = "编码";
            this.colAssistCode.FieldName = "AssistCode";
            this.colAssistCode.Name = "colAssistCode";
            this.colAssistCode.Visible = true;
            this.colAssistCode.VisibleIndex = 0;
            // 
            // colAssistName
            // 
            this.colAssistName.Caption = "名称";
            this.colAssistName.FieldName = "AssistName";
            this.colAssistName.Name = "colAssistName";
            this.colAssistName.Visible = true;
            this.colAssistName.VisibleIndex = 1;
            // 
            // colAssistType
            // 
            this.colAssistType.Caption = "类别";
            this.colAssistType.FieldName = "AssistType";
            this.colAssistType.Name = "colAssistType";
            this.colAssistType.Visible = true;
            this.colAssistType.VisibleIndex = 2;
            // 
            // colAssistNorms
            // 
            this.colAssistNorms.Caption = "规格";
            this.colAssistNorms.FieldName = "AssistNorms";
            this.colAssistNorms.Name = "colAssistNorms";
            this.colAssistNorms.Visible = true;
            this.colAssistNorms.VisibleIndex = 3;
            // 
            // colAssistGrade
            // 
            this.colAssistGrade.Caption = "等级";
            this.colAssistGrade.FieldName = "AssistGrade";
            this.colAssistGrade.Name = "colAssistGrade";
            this.colAssistGrade.Visible = true;
            this.colAssistGrade.VisibleIndex = 4;
            // 
            // colAssistUnit
            // 
            this.colAssistUnit.Caption = "单位";
            this.colAssistUnit.FieldName = "AssistUnit";
            this.colAssistUnit.Name = "colAssistUnit";
            this.colAssistUnit.Visible = true;
            this.colAssistUnit.VisibleIndex = 5;
            // 
            // colAssistAveragePrice
            // 
            this.colAssistAveragePrice.Caption = "加权价";
            this.colAssistAveragePrice.FieldName = "AssistAveragePrice";
            this.colAssistAveragePrice.Name = "colAssistAveragePrice";
            // 
            // colAssistInPrice
            // 
            this.colAssistInPrice.Caption = "进价";
            this.colAssistInPrice.FieldName = "AssistInPrice";
            this.colAssistInPrice.Name = "colAssistInPrice";
            // 
            // colAssistOutPrice
            // 
            this.colAssistOutPrice.Caption = "售价";
            this.colAssistOutPrice.FieldName = "AssistOutPrice";
            this.colAssistOutPrice.Name = "colAssistOutPrice";
            // 
            // colAssistMaxStock
            // 
            this.colAssistMaxStock.Caption = "库存上限";
            this.colAssistMaxStock.FieldName = "AssistMaxStock";
            this.colAssistMaxStock.Name = "colAssistMaxStock";
            // 
            // colAssistMinStock
            // 
            this.colAssistMinStock.Caption = "库存下限";
            this.colAssistMinStock.FieldName = "AssistMinStock";
            this.colAssistMinStock.Name = "colAssistMinStock";
            // 
            // colAssistAddUser
            // 
            this.colAssistAddUser.Caption = "AssistAddUser";
            this.colAssistAddUser.FieldName = "AssistAddUser";
            this.colAssistAddUser.Name = "colAssistAddUser";
            // 
            // colAssistAddDate
            // 
            this.colAssistAddDate.Caption = "AssistAddDate";
            this.colAssistAddDate.FieldName = "AssistAddDate";
            this.colAssistAddDate.Name = "colAssistAddDate";
            // 
            // colAssistRemark
            // 
            this.colAssistRemark.Caption = "AssistRemark";
            this.colAssistRemark.FieldName = "AssistRemark";
            this.colAssistRemark.Name = "colAssistRemark";
            // 
            // TreeView
            // 
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.ImageList;
            this.TreeView.Location = new System.Drawing.Point(3, 17);
            this.TreeView.Name = "TreeView";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "辅料类别";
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
            this.btnChoose.TabIndex = 0;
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
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "返回";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // DS_TS_Dictionary
            // 
            this.DS_TS_Dictionary.DataSetName = "DS_TS_Dictionary";
            this.DS_TS_Dictionary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmAssistFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.GroupBox);
            this.Name = "FrmAssistFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择辅料";
            this.Load += new System.EventHandler(this.FrmAssistFind_Load);
            this.GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TF_Assist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TS_Dictionary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
