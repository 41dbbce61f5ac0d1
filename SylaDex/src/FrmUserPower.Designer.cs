namespace SylaDex
{
    partial class FrmUserPower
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserPower));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("星辰ERP生产管理系统");
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TS_User1 = new SylaDex.Entity.DS_TS_User();
            this.imageListUserPower = new System.Windows.Forms.ImageList(this.components);
            this.dS_TS_Role1 = new SylaDex.Entity.DS_TS_Role();
            this.dS_TS_UserRole1 = new SylaDex.Entity.DS_TS_UserRole();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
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
            this.tvUserPower = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Role1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_UserRole1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TS_User";
            this.bindingSource1.DataSource = this.dS_TS_User1;
            // 
            // dS_TS_User1
            // 
            this.dS_TS_User1.DataSetName = "DS_TS_User";
            this.dS_TS_User1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // imageListUserPower
            // 
            this.imageListUserPower.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUserPower.ImageStream")));
            this.imageListUserPower.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUserPower.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageListUserPower.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageListUserPower.Images.SetKeyName(2, "vista文件夹图标14.ico");
            this.imageListUserPower.Images.SetKeyName(3, "公司图标.ico");
            // 
            // dS_TS_Role1
            // 
            this.dS_TS_Role1.DataSetName = "DS_TS_Role";
            this.dS_TS_Role1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TS_UserRole1
            // 
            this.dS_TS_UserRole1.DataSetName = "DS_TS_UserRole";
            this.dS_TS_UserRole1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.toolbtnSave,
            this.toolStripSeparator1,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(818, 35);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(57, 32);
            this.toolbtnSave.Text = "  保存  ";
            this.toolbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(51, 32);
            this.toolbtnReback.Text = "  退出 ";
            this.toolbtnReback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tvUserPower);
            this.splitContainer1.Size = new System.Drawing.Size(818, 439);
            this.splitContainer1.SplitterDistance = 212;
            this.splitContainer1.TabIndex = 2;
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(212, 439);
            this.gridMain.TabIndex = 18;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.gridView1.ColumnPanelRowHeight = 25;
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colUserID
            // 
            this.colUserID.Caption = "UserID";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "编号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.AllowEdit = false;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            // 
            // colDeptID
            // 
            this.colDeptID.Caption = "部门";
            this.colDeptID.FieldName = "DeptID";
            this.colDeptID.Name = "colDeptID";
            this.colDeptID.OptionsColumn.AllowEdit = false;
            this.colDeptID.Visible = true;
            this.colDeptID.VisibleIndex = 1;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "UserName";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            // 
            // colUserPosition
            // 
            this.colUserPosition.Caption = "UserPosition";
            this.colUserPosition.FieldName = "UserPosition";
            this.colUserPosition.Name = "colUserPosition";
            // 
            // colUserGender
            // 
            this.colUserGender.Caption = "UserGender";
            this.colUserGender.FieldName = "UserGender";
            this.colUserGender.Name = "colUserGender";
            // 
            // colUserTel
            // 
            this.colUserTel.Caption = "UserTel";
            this.colUserTel.FieldName = "UserTel";
            this.colUserTel.Name = "colUserTel";
            // 
            // colUserMobileTel
            // 
            this.colUserMobileTel.Caption = "UserMobileTel";
            this.colUserMobileTel.FieldName = "UserMobileTel";
            this.colUserMobileTel.Name = "colUserMobileTel";
            // 
            // colUserFax
            // 
            this.colUserFax.Caption = "UserFax";
            this.colUserFax.FieldName = "UserFax";
            this.colUserFax.Name = "colUserFax";
            // 
            // colUserMail
            // 
            this.colUserMail.Caption = "UserMail";
            this.colUserMail.FieldName = "UserMail";
            this.colUserMail.Name = "colUserMail";
            // 
            // colUserQQ
            // 
            this.colUserQQ.Caption = "UserQQ";
            this.colUserQQ.FieldName = "UserQQ";
            this.colUserQQ.Name = "colUserQQ";
            // 
            // colUserAddress
            // 
            this.colUserAddress.Caption = "UserAddress";
            this.colUserAddress.FieldName = "UserAddress";
            this.colUserAddress.Name = "colUserAddress";
            // 
            // colUserIsSysUser
            // 
            this.colUserIsSysUser.Caption = "UserIsSysUser";
            this.colUserIsSysUser.FieldName = "UserIsSysUser";
            this.colUserIsSysUser.Name = "colUserIsSysUser";
            // 
            // colUserLogName
            // 
            this.colUserLogName.Caption = "用户名";
            this.colUserLogName.FieldName = "UserLogName";
            this.colUserLogName.Name = "colUserLogName";
            this.colUserLogName.OptionsColumn.AllowEdit = false;
            this.colUserLogName.Visible = true;
            this.colUserLogName.VisibleIndex = 2;
            // 
            // colUserLogPassword
            // 
            this.colUserLogPassword.Caption = "UserLogPassword";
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
            this.colUserRemark.Caption = "UserRemark";
            this.colUserRemark.FieldName = "UserRemark";
            this.colUserRemark.Name = "colUserRemark";
            // 
            // tvUserPower
            // 
            this.tvUserPower.CheckBoxes = true;
            this.tvUserPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvUserPower.ImageIndex = 3;
            this.tvUserPower.ImageList = this.imageListUserPower;
            this.tvUserPower.Location = new System.Drawing.Point(0, 0);
            this.tvUserPower.Name = "tvUserPower";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "星辰ERP生产管理系统";
            this.tvUserPower.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvUserPower.SelectedImageIndex = 3;
            this.tvUserPower.Size = new System.Drawing.Size(602, 439);
            this.tvUserPower.TabIndex = 0;
            this.tvUserPower.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvUserPower_AfterCheck_1);
            // 
            // FrmUserPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 474);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmUserPower";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户权限分配";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmUserPower_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Role1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_UserRole1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SylaDex.Entity.DS_TS_User dS_TS_User1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TS_Role dS_TS_Role1;
        private SylaDex.Entity.DS_TS_UserRole dS_TS_UserRole1;
        private System.Windows.Forms.ImageList imageListUserPower;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.SplitContainer splitContainer1;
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
        private System.Windows.Forms.TreeView tvUserPower;
    }
}
