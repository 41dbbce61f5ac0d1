/*
 * A picker form that lets the user pick one item from the TF_Foundation table and hands back that
 * item's fields. On load it builds a category tree from TS_Dictionary rows and fills the grid with
 * every item. Selecting a tree node narrows the grid to the matching FounTypeID. Choosing or
 * double-clicking copies the first selected row into the public fields, then closes the form.
 * Callers read those fields after the form closes; if no row was chosen they still hold their
 * defaults (empty strings and zeros).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Class;

namespace SylaDex
{
	/// <summary>
	/// FrmFoundationFind 的摘要说明。
	/// </summary>
	public class FrmFoundationFind : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ImageList imageListUser;
        private System.Windows.Forms.BindingSource bindingSourceUser;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnReturn;
        /// <summary>
        /// Typed table that the grid shows through bindingSourceUser; it is refilled whenever the
        /// tree selection changes.
        /// </summary>
        private SylaDex.Entity.DS_TF_Foundation dS_TF_Foundation1;
        /// <summary>
        /// Holds the dictionary rows that LoadTree turns into tree nodes.
        /// </summary>
        private SylaDex.Entity.DS_TS_Dictionary dS_TS_Dictionary1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvFoun;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //字典数据集
        private DataSet dsDict = new DataSet();
        //商品数据集
        private DataSet dsFoun = new DataSet();

        /// <summary>
        /// 选择数据(原片ID)
        /// </summary>
        public string strFounID = string.Empty;
        /// <summary>
        /// 选择数据(原片编码)
        /// </summary>
        public string strFounCode = string.Empty;
        /// <summary>
        /// 选择数据(原片名称)
        /// </summary>
        public string strFounName = string.Empty;
        /// <summary>
        /// 选择数据(原片单位)
        /// </summary>
        public string strFounUnit = string.Empty;
        /// <summary>
        /// 选择数据(原片规格)
        /// </summary>
        public string strFounGuige = string.Empty;
        /// <summary>
        /// 选择数据(原片加权均价)
        /// </summary>
        public decimal FounAveragePrice = 0;
        /// <summary>
        /// 选择数据(原片规格条长)
        /// </summary>
        public int intFounLong = 0;
        /// <summary>
        /// 选择数据(原片规格条宽)
        /// </summary>
        public int intFounWide = 0;


		/// <summary>
		/// Only builds the controls; nothing is loaded from the data service until the Load event
		/// runs.
		/// </summary>
		public FrmFoundationFind()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFoundationFind));
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("原片类别", 2, 0);
            this.imageListUser = new System.Windows.Forms.ImageList(this.components);
            this.bindingSourceUser = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Foundation1 = new SylaDex.Entity.DS_TF_Foundation();
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.dS_TS_Dictionary1 = new SylaDex.Entity.DS_TS_Dictionary();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvFoun = new System.Windows.Forms.TreeView();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Foundation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListUser
            // 
            this.imageListUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUser.ImageStream")));
            this.imageListUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUser.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageListUser.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageListUser.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // bindingSourceUser
            // 
            this.bindingSourceUser.DataMember = "TF_Foundation";
            this.bindingSourceUser.DataSource = this.dS_TF_Foundation1;
            // 
            // dS_TF_Foundation1
            // 
            this.dS_TF_Foundation1.DataSetName = "DS_TF_Foundation";
            this.dS_TF_Foundation1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(139, 379);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(93, 27);
            this.btnChoose.TabIndex = 2;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(400, 379);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(93, 27);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dS_TS_Dictionary1
            // 
            this.dS_TS_Dictionary1.DataSetName = "DS_TS_Dictionary";
            this.dS_TS_Dictionary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer1);
            this.groupBox2.Location = new System.Drawing.Point(6, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(638, 372);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "可双击信息进行选择";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvFoun);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Size = new System.Drawing.Size(632, 352);
            this.splitContainer1.SplitterDistance = 163;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvFoun
            // 
            this.tvFoun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFoun.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvFoun.FullRowSelect = true;
            this.tvFoun.HideSelection = false;
            this.tvFoun.Location = new System.Drawing.Point(0, 0);
            this.tvFoun.Name = "tvFoun";
            treeNode4.ImageIndex = 2;
            treeNode4.Name = "NodeRoot";
            treeNode4.SelectedImageIndex = 0;
            treeNode4.Text = "原片类别";
            this.tvFoun.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.tvFoun.ShowNodeToolTips = true;
            this.tvFoun.Size = new System.Drawing.Size(163, 352);
            this.tvFoun.TabIndex = 2;
            this.tvFoun.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFoun_AfterSelect_1);
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSourceUser;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(465, 352);
            this.gridMain.TabIndex = 19;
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
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            // FrmFoundationFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(649, 415);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnReturn);
            this.Name = "FrmFoundationFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择原片";
            this.Load += new System.EventHandler(this.FrmFoundationFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Foundation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region 按钮命令事件
		/// <summary>
		/// Closes without calling DataChoose, so the public result fields keep whatever values they
		/// already had.
		/// </summary>
		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region 窗体初始化
		private void FrmFoundationFind_Load(object sender, System.EventArgs e)
		{
            using (SylaDex.SysDataService.SysDataService ddsClient = new SylaDex.SysDataService.SysDataService())
            {
                string selSql = string.Empty;

                // Fetches the dictionary row with DictFlag '2' and DictType '22', plus every row
                // whose DictParentID is that row's DictID: one parent and its direct children.
                selSql = string.Format("select * from TS_Dictionary where DictID=( SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22') or " +
                                        " DictParentID=( SELECT DictID FROM TS_Dictionary where DictFlag='2' and DictType='22')");
                dsDict = ddsClient.GetDataSet(selSql, "TS_Dictionary");
                // Copies the service result into the typed dictionary table that LoadTree reads.
                DataManager.ImpDataSet(dsDict.Tables[0], dS_TS_Dictionary1.TS_Dictionary);
                //修改为原片类别
                DataRow[] drTemp = dS_TS_Dictionary1.TS_Dictionary.Select("DictType='22'");
                // Blanks the parent row's name so only the child categories carry text; this needs
                // at least one DictType '22' row, or indexing drTemp[0] throws.
                drTemp[0]["DictName"] = "";
                // This sort affects only DefaultView; LoadTree walks Rows, which stay in load
                // order.
                dS_TS_Dictionary1.TS_Dictionary.DefaultView.Sort = "DictID asc";
                // Commits the name edit so the row is not left in a Modified state.
                dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();

                LoadTree();  //载入树形目录

                LoadData();  //载入格数据
            }
		}

        /// <summary>
        /// 载入树形目录
        /// </summary>
        private void LoadTree()
        {
            if ((dS_TS_Dictionary1 != null) && (dS_TS_Dictionary1.TS_Dictionary.Rows.Count > 0))
            {
                // Removes only the old children; the designer-built root node "NodeRoot" stays.
                this.tvFoun.Nodes[0].Nodes.Clear();
                foreach (DataRow dr in dS_TS_Dictionary1.TS_Dictionary.Rows)
                {
                    if (dr["DictType"].ToString() != "22")
                    {
                        // Nodes.Add(key, text) sets the node's Name to DictID, which
                        // tvFoun_AfterSelect_1 later uses as the FounTypeID filter value.
                        this.tvFoun.Nodes[0].Nodes.Add(dr["DictID"].ToString(), dr["DictName"].ToString());
                        this.tvFoun.Nodes[0].Nodes[dr["DictID"].ToString()].ImageIndex = 1;
                        this.tvFoun.Nodes[0].Nodes[dr["DictID"].ToString()].SelectedImageIndex = 0;
                    }
                    else
                    {
                        // The parent category is not added as a node; its DictID is kept on the
                        // root's Tag instead.
                        this.tvFoun.Nodes[0].Tag = dr["DictID"].ToString();
                    }
                }
                this.tvFoun.Nodes[0].ExpandAll();
            }
        }

        /// <summary>
        /// 载入格数据
        /// </summary>
        private void LoadData()
        {
            // Loads every item without a filter; dsFoun keeps this full copy so tree filtering can
            // work in memory.
            string selSql = string.Format("select * from TF_Foundation");

            using (SylaDex.SysDataService.SysDataService ddsClient = new SylaDex.SysDataService.SysDataService())
            {
                dsFoun = ddsClient.GetDataSet(selSql, "TF_Foundation");
                // Clears the bound table first so repeated loads do not duplicate rows.
                dS_TF_Foundation1.Clear();
                DataManager.ImpDataSet(dsFoun.Tables[0], dS_TF_Foundation1.TF_Foundation);
            }

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;  //加入自动筛选器
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is colFounCode, based on the AddRange order, so the footer under the code
            // column shows the count of rows.
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";//总数
            gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;//类型

            // Dimension captions come from ClsSys rather than the fixed designer text.
            colFounLong.Caption = ClsSys.strLongName;
            colFounWide.Caption = ClsSys.strWithName;
            colFounHigh.Caption = ClsSys.strHighName;
        }
        #endregion

        #region  选择树形目录
        private void tvFoun_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            string strFilter = string.Empty;

            // The root node shows everything; "1=1" matches every row in DataTable.Select.
            if (e.Node.Name == "NodeRoot")
            {
                strFilter = "1=1";
            }
            else
            {
                // The node Name is the DictID set in LoadTree, e.g. a node named "15" gives
                // FounTypeID='15'.
                strFilter = "FounTypeID='" + tvFoun.SelectedNode.Name + "'";
            }

            // Filters the full copy in dsFoun, not the bound table, because the bound table is
            // emptied on each selection.
            DataRow[] drSel = dsFoun.Tables[0].Select(strFilter);
            dS_TF_Foundation1.TF_Foundation.Clear();
            if (drSel.Length > 0)
            {
                foreach (DataRow dr in drSel)
                {
                    // ItemArray values are placed by column position, so the typed table's columns
                    // must line up with the service result's columns.
                    dS_TF_Foundation1.TF_Foundation.Rows.Add(dr.ItemArray);
                }
                // Marks the copied rows Unchanged so they are not reported as additions.
                dS_TF_Foundation1.TF_Foundation.AcceptChanges();
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 选择信息
        /// </summary>
        private void DataChoose()
        {
            // MultiSelect is on, but only the first selected handle is used; the >= 0 check skips
            // negative handles such as the auto-filter row's.
            int[] intRow = gridView1.GetSelectedRows();
            if ((intRow != null) && (intRow.Length > 0) && (intRow[0] >= 0))
            {
                strFounID = gridView1.GetRowCellValue(intRow[0], colFounID).ToString().Trim();
                strFounCode = gridView1.GetRowCellValue(intRow[0], colFounCode).ToString().Trim();
                strFounName = gridView1.GetRowCellValue(intRow[0], colFounName).ToString().Trim();
                strFounUnit = gridView1.GetRowCellValue(intRow[0], colFounUnit).ToString().Trim();
                // Builds a size text from the three dimensions, e.g. 1200, 800 and 5 give
                // "1200*800*5".
                strFounGuige = gridView1.GetRowCellValue(intRow[0], colFounLong).ToString().Trim() + "*" +
                    gridView1.GetRowCellValue(intRow[0], colFounWide).ToString().Trim() + "*" + gridView1.GetRowCellValue(intRow[0], colFounHigh).ToString().Trim();
                // Needs a non-null value; Convert.ToDecimal throws on DBNull.
                FounAveragePrice = Convert.ToDecimal(gridView1.GetRowCellValue(intRow[0], colFounAveragePrice));
                // The text must be a whole number, e.g. "1200" gives 1200; text such as "12.5"
                // throws a FormatException.
                intFounLong = Convert.ToInt32(gridView1.GetRowCellValue(intRow[0], colFounLong).ToString().Trim());
                intFounWide = Convert.ToInt32(gridView1.GetRowCellValue(intRow[0], colFounWide).ToString().Trim());
            }
        }

        /// <summary>
        /// 选择按钮
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Closes even when no row is selected; in that case the fields are left unchanged.
            DataChoose();
            this.Close();
        }
        #endregion

        #region 网格双击选择
        /// <summary>
        /// Takes the current grid selection, not the exact cell that was clicked, then closes the
        /// same way the choose button does.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataChoose();
            this.Close();
        }
        #endregion
    }
}
