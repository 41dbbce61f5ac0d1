namespace SylaDex
{
    partial class FrmUserFind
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("部门", 2, 2);
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserFind));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvDept = new System.Windows.Forms.TreeView();
            this.imageListUser = new System.Windows.Forms.ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceUser = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TS_User1 = new SylaDex.Entity.DS_TS_User();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserMobileTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserIsSysUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserLogName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserLogPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserIDAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserAddDateAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Location = new System.Drawing.Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(547, 279);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可双击信息进行选择";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvDept);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Size = new System.Drawing.Size(541, 259);
            this.splitContainer1.SplitterDistance = 136;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvDept
            // 
            this.tvDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDept.FullRowSelect = true;
            this.tvDept.HideSelection = false;
            this.tvDept.ImageIndex = 0;
            this.tvDept.ImageList = this.imageListUser;
            this.tvDept.Location = new System.Drawing.Point(0, 0);
            this.tvDept.Name = "tvDept";
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "NodeRoot";
            treeNode1.SelectedImageIndex = 2;
            treeNode1.Text = "部门";
            this.tvDept.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvDept.SelectedImageIndex = 0;
            this.tvDept.ShowNodeToolTips = true;
            this.tvDept.Size = new System.Drawing.Size(136, 259);
            this.tvDept.TabIndex = 15;
            this.tvDept.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDept_AfterSelect);
            // 
            // imageListUser
            // 
            this.imageListUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUser.ImageStream")));
            this.imageListUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUser.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageListUser.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageListUser.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSourceUser;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(401, 259);
            this.gridMain.TabIndex = 14;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSourceUser
            // 
            this.bindingSourceUser.DataMember = "TS_User";
            this.bindingSourceUser.DataSource = this.dS_TS_User1;
            // 
            // dS_TS_User1
            // 
            this.dS_TS_User1.DataSetName = "DS_TS_User";
            this.dS_TS_User1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.colUserID,
            this.colUserCode,
            this.colDeptID,
            this.colUserName,
            this.colUserPosition,
            this.colUserGender,
            this.colUserTel,
            this.colUserMobileTel,
            this.colUserFax,
            this.colUserMail,
            this.colUserQQ,
            this.colUserAddress,
            this.colUserIsSysUser,
            this.colUserLogName,
            this.colUserLogPassword,
            this.colApplicationName,
            this.colUserIDAdd,
            this.colUserAddDateAdd,
            this.colUserRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colUserID
            // 
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "员工编号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            // 
            // colDeptID
            // 
            this.colDeptID.Caption = "部门名称";
            this.colDeptID.FieldName = "DeptID";
            this.colDeptID.Name = "colDeptID";
            // 
            // colUserName
            // 
            this.colUserName.Caption = "员工姓名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            // 
            // colUserPosition
            // 
            this.colUserPosition.Caption = "职务";
            this.colUserPosition.FieldName = "UserPosition";
            this.colUserPosition.Name = "colUserPosition";
            this.colUserPosition.Visible = true;
            this.colUserPosition.VisibleIndex = 2;
            // 
            // colUserGender
            // 
            this.colUserGender.Caption = "性别";
            this.colUserGender.FieldName = "UserGender";
            this.colUserGender.Name = "colUserGender";
            this.colUserGender.Visible = true;
            this.colUserGender.VisibleIndex = 3;
            // 
            // colUserTel
            // 
            this.colUserTel.Caption = "电话";
            this.colUserTel.FieldName = "UserTel";
            this.colUserTel.Name = "colUserTel";
            this.colUserTel.Visible = true;
            this.colUserTel.VisibleIndex = 4;
            // 
            // colUserMobileTel
            // 
            this.colUserMobileTel.Caption = "手机";
            this.colUserMobileTel.FieldName = "UserMobileTel";
            this.colUserMobileTel.Name = "colUserMobileTel";
            this.colUserMobileTel.Visible = true;
            this.colUserMobileTel.VisibleIndex = 5;
            // 
            // colUserFax
            // 
            this.colUserFax.Caption = "传真";
            this.colUserFax.FieldName = "UserFax";
            this.colUserFax.Name = "colUserFax";
            // 
            // colUserMail
            // 
            this.colUserMail.Caption = "Mail";
            this.colUserMail.FieldName = "UserMail";
            this.colUserMail.Name = "colUserMail";
            // 
            // colUserQQ
            // 
            this.colUserQQ.Caption = "QQ";
            this.colUserQQ.FieldName = "UserQQ";
            this.colUserQQ.Name = "colUserQQ";
            // 
            // colUserAddress
            // 
            this.colUserAddress.Caption = "地址";
            this.colUserAddress.FieldName = "UserAddress";
            this.colUserAddress.Name = "colUserAddress";
            // 
            // colUserIsSysUser
            // 
            this.colUserIsSysUser.Caption = "系统用户";
            this.colUserIsSysUser.FieldName = "UserIsSysUser";
            this.colUserIsSysUser.Name = "colUserIsSysUser";
            // 
            // colUserLogName
            // 
            this.colUserLogName.Caption = "登陆名";
            this.colUserLogName.FieldName = "UserLogName";
            this.colUserLogName.Name = "colUserLogName";
            // 
            // colUserLogPassword
            // 
            this.colUserLogPassword.Caption = "密码";
            this.colUserLogPassword.FieldName = "UserLogPassword";
            this.colUserLogPassword.Name = "colUserLogPassword";
            // 
            // colApplicationName
            // 
            this.colApplicationName.Caption = "ApplicationName";
            this.colApplicationName.FieldName = "ApplicationName";
            this.colApplicationName.Name = "colApplicationName";
            // 
            // colUserIDAdd
            // 
            this.colUserIDAdd.Caption = "UserIDAdd";
            this.colUserIDAdd.FieldName = "UserIDAdd";
            this.colUserIDAdd.Name = "colUserIDAdd";
            // 
            // colUserAddDateAdd
            // 
            this.colUserAddDateAdd.Caption = "UserAddDateAdd";
            this.colUserAddDateAdd.FieldName = "UserAddDateAdd";
            this.colUserAddDateAdd.Name = "colUserAddDateAdd";
            // 
            // colUserRemark
            // 
            this.colUserRemark.Caption = "备注";
            this.colUserRemark.FieldName = "UserRemark";
            this.colUserRemark.Name = "colUserRemark";
            this.colUserRemark.Visible = true;
            this.colUserRemark.VisibleIndex = 6;
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(130, 286);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(75, 27);
            this.btnChoose.TabIndex = 0;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(351, 286);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 27);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmUserFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(555, 319);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(563, 353);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(563, 353);
            this.Name = "FrmUserFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择员工";
            this.Load += new System.EventHandler(this.FrmUserFind_Load);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colUserGender;
        private DevExpress.XtraGrid.Columns.GridColumn colUserTel;
        private DevExpress.XtraGrid.Columns.GridColumn colUserMobileTel;
        private DevExpress.XtraGrid.Columns.GridColumn colUserFax;
        private DevExpress.XtraGrid.Columns.GridColumn colUserMail;
        private DevExpress.XtraGrid.Columns.GridColumn colUserQQ;
        private DevExpress.XtraGrid.Columns.GridColumn colUserAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colUserIsSysUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUserLogName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserLogPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserIDAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colUserAddDateAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colUserRemark;
        private System.Windows.Forms.BindingSource bindingSourceUser;
        private SylaDex.Entity.DS_TS_User dS_TS_User1;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvDept;
        private System.Windows.Forms.ImageList imageListUser;
    }
}
