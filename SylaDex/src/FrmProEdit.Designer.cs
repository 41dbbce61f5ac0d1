namespace SylaDex
{
    partial class FrmProEdit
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
            this.lblProMainCode = new System.Windows.Forms.Label();
            this.txtProMainCode = new System.Windows.Forms.TextBox();
            this.lblProMainCoding = new System.Windows.Forms.Label();
            this.txtProMainCoding = new System.Windows.Forms.TextBox();
            this.lblProMainName = new System.Windows.Forms.Label();
            this.txtProMainName = new System.Windows.Forms.TextBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.cmbProType = new System.Windows.Forms.ComboBox();
            this.lblProMainTrait = new System.Windows.Forms.Label();
            this.txtProMainTrait = new System.Windows.Forms.TextBox();
            this.lblProMainRemark = new System.Windows.Forms.Label();
            this.txtProMainRemark = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvChild = new System.Windows.Forms.DataGridView();
            this.dgcProChildLayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildStrengthen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildTechnology = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProChildRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddLayer = new System.Windows.Forms.Button();
            this.btnDelLayer = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChild)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProMainCode
            // 
            this.lblProMainCode.AutoSize = true;
            this.lblProMainCode.Location = new System.Drawing.Point(12, 16);
            this.lblProMainCode.Name = "lblProMainCode";
            this.lblProMainCode.TabIndex = 0;
            this.lblProMainCode.Text = "产品编号：";
            // 
            // txtProMainCode
            // 
            this.txtProMainCode.Location = new System.Drawing.Point(82, 12);
            this.txtProMainCode.Name = "txtProMainCode";
            this.txtProMainCode.ReadOnly = true;
            this.txtProMainCode.Size = new System.Drawing.Size(130, 21);
            this.txtProMainCode.TabIndex = 1;
            // 
            // lblProMainCoding
            // 
            this.lblProMainCoding.AutoSize = true;
            this.lblProMainCoding.Location = new System.Drawing.Point(232, 16);
            this.lblProMainCoding.Name = "lblProMainCoding";
            this.lblProMainCoding.TabIndex = 2;
            this.lblProMainCoding.Text = "产品编码：";
            // 
            // txtProMainCoding
            // 
            this.txtProMainCoding.Location = new System.Drawing.Point(302, 12);
            this.txtProMainCoding.Name = "txtProMainCoding";
            this.txtProMainCoding.Size = new System.Drawing.Size(130, 21);
            this.txtProMainCoding.TabIndex = 3;
            // 
            // lblProMainName
            // 
            this.lblProMainName.AutoSize = true;
            this.lblProMainName.Location = new System.Drawing.Point(452, 16);
            this.lblProMainName.Name = "lblProMainName";
            this.lblProMainName.TabIndex = 4;
            this.lblProMainName.Text = "产品名称：";
            // 
            // txtProMainName
            // 
            this.txtProMainName.Location = new System.Drawing.Point(522, 12);
            this.txtProMainName.Name = "txtProMainName";
            this.txtProMainName.Size = new System.Drawing.Size(130, 21);
            this.txtProMainName.TabIndex = 5;
            // 
            // lblProType
            // 
            this.lblProType.AutoSize = true;
            this.lblProType.Location = new System.Drawing.Point(12, 46);
            this.lblProType.Name = "lblProType";
            this.lblProType.TabIndex = 6;
            this.lblProType.Text = "所属类别：";
            // 
            // cmbProType
            // 
            this.cmbProType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProType.FormattingEnabled = true;
            this.cmbProType.Location = new System.Drawing.Point(82, 42);
            this.cmbProType.Name = "cmbProType";
            this.cmbProType.Size = new System.Drawing.Size(130, 21);
            this.cmbProType.TabIndex = 7;
            // 
            // lblProMainTrait
            // 
            this.lblProMainTrait.AutoSize = true;
            this.lblProMainTrait.Location = new System.Drawing.Point(232, 46);
            this.lblProMainTrait.Name = "lblProMainTrait";
            this.lblProMainTrait.TabIndex = 8;
            this.lblProMainTrait.Text = "产品特征：";
            // 
            // txtProMainTrait
            // 
            this.txtProMainTrait.Location = new System.Drawing.Point(302, 42);
            this.txtProMainTrait.Name = "txtProMainTrait";
            this.txtProMainTrait.Size = new System.Drawing.Size(130, 21);
            this.txtProMainTrait.TabIndex = 9;
            // 
            // lblProMainRemark
            // 
            this.lblProMainRemark.AutoSize = true;
            this.lblProMainRemark.Location = new System.Drawing.Point(452, 46);
            this.lblProMainRemark.Name = "lblProMainRemark";
            this.lblProMainRemark.TabIndex = 10;
            this.lblProMainRemark.Text = "备注：";
            // 
            // txtProMainRemark
            // 
            this.txtProMainRemark.Location = new System.Drawing.Point(522, 42);
            this.txtProMainRemark.Name = "txtProMainRemark";
            this.txtProMainRemark.Size = new System.Drawing.Size(130, 21);
            this.txtProMainRemark.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvChild);
            this.groupBox1.Location = new System.Drawing.Point(12, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(638, 250);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品结构（每层一行）";
            // 
            // dgvChild
            // 
            this.dgvChild.AllowUserToAddRows = false;
            this.dgvChild.AutoGenerateColumns = false;
            this.dgvChild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcProChildLayer,
            this.dgcProChildType,
            this.dgcProChildDepth,
            this.dgcProChildSort,
            this.dgcProChildColor,
            this.dgcProChildStrengthen,
            this.dgcProChildTechnology,
            this.dgcProChildWeight,
            this.dgcProChildRemark});
            this.dgvChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChild.Location = new System.Drawing.Point(3, 17);
            this.dgvChild.Name = "dgvChild";
            this.dgvChild.RowTemplate.Height = 23;
            this.dgvChild.Size = new System.Drawing.Size(632, 230);
            this.dgvChild.TabIndex = 0;
            // 
            // dgcProChildLayer
            // 
            this.dgcProChildLayer.DataPropertyName = "ProChildLayer";
            this.dgcProChildLayer.HeaderText = "片标记";
            this.dgcProChildLayer.Name = "dgcProChildLayer";
            this.dgcProChildLayer.Width = 60;
            // 
            // dgcProChildType
            // 
            this.dgcProChildType.DataPropertyName = "ProChildType";
            this.dgcProChildType.HeaderText = "类型";
            this.dgcProChildType.Name = "dgcProChildType";
            this.dgcProChildType.Width = 80;
            // 
            // dgcProChildDepth
            // 
            this.dgcProChildDepth.DataPropertyName = "ProChildDepth";
            this.dgcProChildDepth.HeaderText = "厚度";
            this.dgcProChildDepth.Name = "dgcProChildDepth";
            this.dgcProChildDepth.Width = 60;
            // 
            // dgcProChildSort
            // 
            this.dgcProChildSort.DataPropertyName = "ProChildSort";
            this.dgcProChildSort.HeaderText = "类别";
            this.dgcProChildSort.Name = "dgcProChildSort";
            this.dgcProChildSort.Width = 60;
            // 
            // dgcProChildColor
            // 
            this.dgcProChildColor.DataPropertyName = "ProChildColor";
            this.dgcProChildColor.HeaderText = "颜色";
            this.dgcProChildColor.Name = "dgcProChildColor";
            this.dgcProChildColor.Width = 60;
            // 
            // dgcProChildStrengthen
            // 
            this.dgcProChildStrengthen.DataPropertyName = "ProChildStrengthen";
            this.dgcProChildStrengthen.HeaderText = "钢化";
            this.dgcProChildStrengthen.Name = "dgcProChildStrengthen";
            this.dgcProChildStrengthen.Width = 60;
            // 
            // dgcProChildTechnology
            // 
            this.dgcProChildTechnology.DataPropertyName = "ProChildTechnology";
            this.dgcProChildTechnology.HeaderText = "工艺流程";
            this.dgcProChildTechnology.Name = "dgcProChildTechnology";
            this.dgcProChildTechnology.Width = 180;
            // 
            // dgcProChildWeight
            // 
            this.dgcProChildWeight.DataPropertyName = "ProChildWeight";
            this.dgcProChildWeight.HeaderText = "重量";
            this.dgcProChildWeight.Name = "dgcProChildWeight";
            this.dgcProChildWeight.Width = 60;
            // 
            // dgcProChildRemark
            // 
            this.dgcProChildRemark.DataPropertyName = "ProChildRemark";
            this.dgcProChildRemark.HeaderText = "备注";
            this.dgcProChildRemark.Name = "dgcProChildRemark";
            this.dgcProChildRemark.Width = 120;
            // 
            // btnAddLayer
            // 
            this.btnAddLayer.Location = new System.Drawing.Point(12, 362);
            this.btnAddLayer.Name = "btnAddLayer";
            this.btnAddLayer.Size = new System.Drawing.Size(90, 27);
            this.btnAddLayer.TabIndex = 20;
            this.btnAddLayer.Text = "添加层";
            this.btnAddLayer.UseVisualStyleBackColor = true;
            this.btnAddLayer.Click += new System.EventHandler(this.btnAddLayer_Click);
            // 
            // btnDelLayer
            // 
            this.btnDelLayer.Location = new System.Drawing.Point(112, 362);
            this.btnDelLayer.Name = "btnDelLayer";
            this.btnDelLayer.Size = new System.Drawing.Size(90, 27);
            this.btnDelLayer.TabIndex = 21;
            this.btnDelLayer.Text = "删除层";
            this.btnDelLayer.UseVisualStyleBackColor = true;
            this.btnDelLayer.Click += new System.EventHandler(this.btnDelLayer_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(460, 362);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(560, 362);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 27);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmProEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 401);
            this.Controls.Add(this.lblProMainCode);
            this.Controls.Add(this.txtProMainCode);
            this.Controls.Add(this.lblProMainCoding);
            this.Controls.Add(this.txtProMainCoding);
            this.Controls.Add(this.lblProMainName);
            this.Controls.Add(this.txtProMainName);
            this.Controls.Add(this.lblProType);
            this.Controls.Add(this.cmbProType);
            this.Controls.Add(this.lblProMainTrait);
            this.Controls.Add(this.txtProMainTrait);
            this.Controls.Add(this.lblProMainRemark);
            this.Controls.Add(this.txtProMainRemark);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAddLayer);
            this.Controls.Add(this.btnDelLayer);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品信息";
            this.Load += new System.EventHandler(this.FrmProEdit_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProMainCode;
        private System.Windows.Forms.TextBox txtProMainCode;
        private System.Windows.Forms.Label lblProMainCoding;
        private System.Windows.Forms.TextBox txtProMainCoding;
        private System.Windows.Forms.Label lblProMainName;
        private System.Windows.Forms.TextBox txtProMainName;
        private System.Windows.Forms.Label lblProType;
        private System.Windows.Forms.ComboBox cmbProType;
        private System.Windows.Forms.Label lblProMainTrait;
        private System.Windows.Forms.TextBox txtProMainTrait;
        private System.Windows.Forms.Label lblProMainRemark;
        private System.Windows.Forms.TextBox txtProMainRemark;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvChild;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildLayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildStrengthen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildTechnology;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProChildRemark;
        private System.Windows.Forms.Button btnAddLayer;
        private System.Windows.Forms.Button btnDelLayer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReturn;
    }
}
