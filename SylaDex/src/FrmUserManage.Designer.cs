namespace SylaDex
{
    partial class FrmUserManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有部门");
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvDept = new System.Windows.Forms.TreeView();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.colUserIsSysUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserLogName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.lblDept = new System.Windows.Forms.Label();
            this.txtUserPosition = new System.Windows.Forms.TextBox();
            this.lblUserPosition = new System.Windows.Forms.Label();
            this.txtUserGender = new System.Windows.Forms.TextBox();
            this.lblUserGender = new System.Windows.Forms.Label();
            this.txtUserTel = new System.Windows.Forms.TextBox();
            this.lblUserTel = new System.Windows.Forms.Label();
            this.txtUserMobileTel = new System.Windows.Forms.TextBox();
            this.lblUserMobileTel = new System.Windows.Forms.Label();
            this.txtUserMail = new System.Windows.Forms.TextBox();
            this.lblUserMail = new System.Windows.Forms.Label();
            this.txtUserAddress = new System.Windows.Forms.TextBox();
            this.lblUserAddress = new System.Windows.Forms.Label();
            this.chkUserIsSysUser = new System.Windows.Forms.CheckBox();
            this.txtUserLogName = new System.Windows.Forms.TextBox();
            this.lblUserLogName = new System.Windows.Forms.Label();
            this.txtUserLogPassword = new System.Windows.Forms.TextBox();
            this.lblUserLogPassword = new System.Windows.Forms.Label();
            this.txtUserRemark = new System.Windows.Forms.TextBox();
            this.lblUserRemark = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAdd,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolbtnSave,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAdd
            // 
            this.toolbtnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.toolbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAdd.Text = "  新增  ";
            this.toolbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(57, 32);
            this.toolbtnUpdate.Text = "  修改  ";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.Image = global::SylaDex.Properties.Resources.删除;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(57, 32);
            this.toolbtnDel.Text = "  删除  ";
            this.toolbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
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
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(57, 32);
            this.toolbtnReback.Text = "  退出  ";
            this.toolbtnReback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvDept);
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Panel2.Controls.Add(this.panelEdit);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 565);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvDept
            // 
            this.tvDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDept.HideSelection = false;
            this.tvDept.Location = new System.Drawing.Point(0, 0);
            this.tvDept.Name = "tvDept";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "所有部门";
            this.tvDept.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvDept.Size = new System.Drawing.Size(200, 565);
            this.tvDept.TabIndex = 0;
            this.tvDept.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDept_AfterSelect);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.lblUserCode);
            this.panelEdit.Controls.Add(this.txtUserCode);
            this.panelEdit.Controls.Add(this.lblUserName);
            this.panelEdit.Controls.Add(this.txtUserName);
            this.panelEdit.Controls.Add(this.lblDept);
            this.panelEdit.Controls.Add(this.cmbDept);
            this.panelEdit.Controls.Add(this.lblUserPosition);
            this.panelEdit.Controls.Add(this.txtUserPosition);
            this.panelEdit.Controls.Add(this.lblUserGender);
            this.panelEdit.Controls.Add(this.txtUserGender);
            this.panelEdit.Controls.Add(this.lblUserTel);
            this.panelEdit.Controls.Add(this.txtUserTel);
            this.panelEdit.Controls.Add(this.lblUserMobileTel);
            this.panelEdit.Controls.Add(this.txtUserMobileTel);
            this.panelEdit.Controls.Add(this.lblUserMail);
            this.panelEdit.Controls.Add(this.txtUserMail);
            this.panelEdit.Controls.Add(this.lblUserAddress);
            this.panelEdit.Controls.Add(this.txtUserAddress);
            this.panelEdit.Controls.Add(this.chkUserIsSysUser);
            this.panelEdit.Controls.Add(this.lblUserLogName);
            this.panelEdit.Controls.Add(this.txtUserLogName);
            this.panelEdit.Controls.Add(this.lblUserLogPassword);
            this.panelEdit.Controls.Add(this.txtUserLogPassword);
            this.panelEdit.Controls.Add(this.lblUserRemark);
            this.panelEdit.Controls.Add(this.txtUserRemark);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(795, 165);
            this.panelEdit.TabIndex = 0;
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Location = new System.Drawing.Point(10, 16);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "编号：";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(95, 12);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(160, 21);
            this.txtUserCode.TabIndex = 1;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(270, 16);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "姓名：";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(355, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(160, 21);
            this.txtUserName.TabIndex = 2;
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(530, 16);
            this.lblDept.Name = "lblDept";
            this.lblDept.Text = "部门：";
            // 
            // cmbDept
            // 
            this.cmbDept.Location = new System.Drawing.Point(615, 12);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.Size = new System.Drawing.Size(160, 21);
            this.cmbDept.TabIndex = 3;
            // 
            // lblUserPosition
            // 
            this.lblUserPosition.AutoSize = true;
            this.lblUserPosition.Location = new System.Drawing.Point(10, 46);
            this.lblUserPosition.Name = "lblUserPosition";
            this.lblUserPosition.Text = "职务：";
            // 
            // txtUserPosition
            // 
            this.txtUserPosition.Location = new System.Drawing.Point(95, 42);
            this.txtUserPosition.Name = "txtUserPosition";
            this.txtUserPosition.Size = new System.Drawing.Size(160, 21);
            this.txtUserPosition.TabIndex = 4;
            // 
            // lblUserGender
            // 
            this.lblUserGender.AutoSize = true;
            this.lblUserGender.Location = new System.Drawing.Point(270, 46);
            this.lblUserGender.Name = "lblUserGender";
            this.lblUserGender.Text = "性别：";
            // 
            // txtUserGender
            // 
            this.txtUserGender.Location = new System.Drawing.Point(355, 42);
            this.txtUserGender.Name = "txtUserGender";
            this.txtUserGender.Size = new System.Drawing.Size(160, 21);
            this.txtUserGender.TabIndex = 5;
            // 
            // lblUserTel
            // 
            this.lblUserTel.AutoSize = true;
            this.lblUserTel.Location = new System.Drawing.Point(530, 46);
            this.lblUserTel.Name = "lblUserTel";
            this.lblUserTel.Text = "电话：";
            // 
            // txtUserTel
            // 
            this.txtUserTel.Location = new System.Drawing.Point(615, 42);
            this.txtUserTel.Name = "txtUserTel";
            this.txtUserTel.Size = new System.Drawing.Size(160, 21);
            this.txtUserTel.TabIndex = 6;
            // 
            // lblUserMobileTel
            // 
            this.lblUserMobileTel.AutoSize = true;
            this.lblUserMobileTel.Location = new System.Drawing.Point(10, 76);
            this.lblUserMobileTel.Name = "lblUserMobileTel";
            this.lblUserMobileTel.Text = "手机：";
            // 
            // txtUserMobileTel
            // 
            this.txtUserMobileTel.Location = new System.Drawing.Point(95, 72);
            this.txtUserMobileTel.Name = "txtUserMobileTel";
            this.txtUserMobileTel.Size = new System.Drawing.Size(160, 21);
            this.txtUserMobileTel.TabIndex = 7;
            // 
            // lblUserMail
            // 
            this.lblUserMail.AutoSize = true;
            this.lblUserMail.Location = new System.Drawing.Point(270, 76);
            this.lblUserMail.Name = "lblUserMail";
            this.lblUserMail.Text = "邮箱：";
            // 
            // txtUserMail
            // 
            this.txtUserMail.Location = new System.Drawing.Point(355, 72);
            this.txtUserMail.Name = "txtUserMail";
            this.txtUserMail.Size = new System.Drawing.Size(160, 21);
            this.txtUserMail.TabIndex = 8;
            // 
            // lblUserAddress
            // 
            this.lblUserAddress.AutoSize = true;
            this.lblUserAddress.Location = new System.Drawing.Point(530, 76);
            this.lblUserAddress.Name = "lblUserAddress";
            this.lblUserAddress.Text = "地址：";
            // 
            // txtUserAddress
            // 
            this.txtUserAddress.Location = new System.Drawing.Point(615, 72);
            this.txtUserAddress.Name = "txtUserAddress";
            this.txtUserAddress.Size = new System.Drawing.Size(160, 21);
            this.txtUserAddress.TabIndex = 9;
            // 
            // chkUserIsSysUser
            // 
            this.chkUserIsSysUser.AutoSize = true;
            this.chkUserIsSysUser.Location = new System.Drawing.Point(95, 104);
            this.chkUserIsSysUser.Name = "chkUserIsSysUser";
            this.chkUserIsSysUser.TabIndex = 10;
            this.chkUserIsSysUser.Text = "系统用户";
            // 
            // lblUserLogName
            // 
            this.lblUserLogName.AutoSize = true;
            this.lblUserLogName.Location = new System.Drawing.Point(270, 106);
            this.lblUserLogName.Name = "lblUserLogName";
            this.lblUserLogName.Text = "登录名：";
            // 
            // txtUserLogName
            // 
            this.txtUserLogName.Location = new System.Drawing.Point(355, 102);
            this.txtUserLogName.Name = "txtUserLogName";
            this.txtUserLogName.Size = new System.Drawing.Size(160, 21);
            this.txtUserLogName.TabIndex = 11;
            // 
            // lblUserLogPassword
            // 
            this.lblUserLogPassword.AutoSize = true;
            this.lblUserLogPassword.Location = new System.Drawing.Point(530, 106);
            this.lblUserLogPassword.Name = "lblUserLogPassword";
            this.lblUserLogPassword.Text = "密码：";
            // 
            // txtUserLogPassword
            // 
            this.txtUserLogPassword.Location = new System.Drawing.Point(615, 102);
            this.txtUserLogPassword.Name = "txtUserLogPassword";
            this.txtUserLogPassword.PasswordChar = '*';
            this.txtUserLogPassword.Size = new System.Drawing.Size(160, 21);
            this.txtUserLogPassword.TabIndex = 12;
            // 
            // lblUserRemark
            // 
            this.lblUserRemark.AutoSize = true;
            this.lblUserRemark.Location = new System.Drawing.Point(10, 136);
            this.lblUserRemark.Name = "lblUserRemark";
            this.lblUserRemark.Text = "备注：";
            // 
            // txtUserRemark
            // 
            this.txtUserRemark.Location = new System.Drawing.Point(95, 132);
            this.txtUserRemark.Name = "txtUserRemark";
            this.txtUserRemark.Size = new System.Drawing.Size(160, 21);
            this.txtUserRemark.TabIndex = 13;
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.TabIndex = 2;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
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
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserID,
            this.colUserCode,
            this.colDeptID,
            this.colUserName,
            this.colUserPosition,
            this.colUserGender,
            this.colUserTel,
            this.colUserMobileTel,
            this.colUserIsSysUser,
            this.colUserLogName,
            this.colUserRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowHeight = 25;
            // 
            // colUserID
            // 
            this.colUserID.Caption = "";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "编号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            this.colUserCode.Width = 100;
            // 
            // colDeptID
            // 
            this.colDeptID.Caption = "部门";
            this.colDeptID.ColumnEdit = this.repositoryItemLookUpEditDept;
            this.colDeptID.FieldName = "DeptID";
            this.colDeptID.Name = "colDeptID";
            this.colDeptID.Visible = true;
            this.colDeptID.VisibleIndex = 1;
            this.colDeptID.Width = 100;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "姓名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 100;
            // 
            // colUserPosition
            // 
            this.colUserPosition.Caption = "职务";
            this.colUserPosition.FieldName = "UserPosition";
            this.colUserPosition.Name = "colUserPosition";
            this.colUserPosition.Visible = true;
            this.colUserPosition.VisibleIndex = 3;
            this.colUserPosition.Width = 100;
            // 
            // colUserGender
            // 
            this.colUserGender.Caption = "性别";
            this.colUserGender.FieldName = "UserGender";
            this.colUserGender.Name = "colUserGender";
            this.colUserGender.Visible = true;
            this.colUserGender.VisibleIndex = 4;
            this.colUserGender.Width = 60;
            // 
            // colUserTel
            // 
            this.colUserTel.Caption = "电话";
            this.colUserTel.FieldName = "UserTel";
            this.colUserTel.Name = "colUserTel";
            this.colUserTel.Visible = true;
            this.colUserTel.VisibleIndex = 5;
            this.colUserTel.Width = 100;
            // 
            // colUserMobileTel
            // 
            this.colUserMobileTel.Caption = "手机";
            this.colUserMobileTel.FieldName = "UserMobileTel";
            this.colUserMobileTel.Name = "colUserMobileTel";
            this.colUserMobileTel.Visible = true;
            this.colUserMobileTel.VisibleIndex = 6;
            this.colUserMobileTel.Width = 100;
            // 
            // colUserIsSysUser
            // 
            this.colUserIsSysUser.Caption = "系统用户";
            this.colUserIsSysUser.FieldName = "UserIsSysUser";
            this.colUserIsSysUser.Name = "colUserIsSysUser";
            this.colUserIsSysUser.Visible = true;
            this.colUserIsSysUser.VisibleIndex = 7;
            this.colUserIsSysUser.Width = 70;
            // 
            // colUserLogName
            // 
            this.colUserLogName.Caption = "登录名";
            this.colUserLogName.FieldName = "UserLogName";
            this.colUserLogName.Name = "colUserLogName";
            this.colUserLogName.Visible = true;
            this.colUserLogName.VisibleIndex = 8;
            this.colUserLogName.Width = 100;
            // 
            // colUserRemark
            // 
            this.colUserRemark.Caption = "备注";
            this.colUserRemark.FieldName = "UserRemark";
            this.colUserRemark.Name = "colUserRemark";
            this.colUserRemark.Visible = true;
            this.colUserRemark.VisibleIndex = 9;
            this.colUserRemark.Width = 150;
            // 
            // repositoryItemLookUpEditDept
            // 
            this.repositoryItemLookUpEditDept.DisplayMember = "DeptName";
            this.repositoryItemLookUpEditDept.Name = "repositoryItemLookUpEditDept";
            this.repositoryItemLookUpEditDept.ValueMember = "DeptID";
            // 
            // FrmUserManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmUserManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmUserManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_User1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvDept;
        private System.Windows.Forms.Panel panelEdit;
        private DevExpress.XtraGrid.GridControl gridMain;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TS_User dS_TS_User1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colUserGender;
        private DevExpress.XtraGrid.Columns.GridColumn colUserTel;
        private DevExpress.XtraGrid.Columns.GridColumn colUserMobileTel;
        private DevExpress.XtraGrid.Columns.GridColumn colUserIsSysUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUserLogName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditDept;
        private System.Windows.Forms.TextBox txtUserCode;
        private System.Windows.Forms.Label lblUserCode;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.TextBox txtUserPosition;
        private System.Windows.Forms.Label lblUserPosition;
        private System.Windows.Forms.TextBox txtUserGender;
        private System.Windows.Forms.Label lblUserGender;
        private System.Windows.Forms.TextBox txtUserTel;
        private System.Windows.Forms.Label lblUserTel;
        private System.Windows.Forms.TextBox txtUserMobileTel;
        private System.Windows.Forms.Label lblUserMobileTel;
        private System.Windows.Forms.TextBox txtUserMail;
        private System.Windows.Forms.Label lblUserMail;
        private System.Windows.Forms.TextBox txtUserAddress;
        private System.Windows.Forms.Label lblUserAddress;
        private System.Windows.Forms.CheckBox chkUserIsSysUser;
        private System.Windows.Forms.TextBox txtUserLogName;
        private System.Windows.Forms.Label lblUserLogName;
        private System.Windows.Forms.TextBox txtUserLogPassword;
        private System.Windows.Forms.Label lblUserLogPassword;
        private System.Windows.Forms.TextBox txtUserRemark;
        private System.Windows.Forms.Label lblUserRemark;
    }
}
