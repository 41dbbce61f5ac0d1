/*
 * Shows a table from a caller-supplied DataSet in a DevExpress grid as a lookup dialog, then hands
 * back the row or view the user picked. The constructors bind the grid with DataSource ds and
 * DataMember strTbName, and keep the same name in strTableName. GetCurrSelectRow and
 * GetCurrSelectRows reuse that name to find the CurrencyManager for the grid's position.
 * TitleName, KeyName and HideColumnArrayList are only applied in FrmInfo_Load, so they must be set
 * before the form is shown. A successful selection call stores its result and sets GetState to
 * true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Zendatro.WinControl.Forms
{
    /// <summary>
    /// 通用的查询信息的窗体
    /// 可通过给相关属性赋值来完成信息的查询，并能返回用户所选择的信息结果
    /// </summary>
    public class FrmInfo : Form
    {
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label lblFindKey;
        private System.Windows.Forms.Label lblFindInfo;
        private DevExpress.XtraGrid.GridControl dgrdInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaced by the caller's DataSet in the binding constructors; the parameterless
        /// constructor keeps this empty set and leaves strTableName null.
        /// </summary>
        private DataSet mds = new DataSet();
        private string strTableName = null;
        private string strFrmName = null;
        
        public string FrmName
        {
            get { return strFrmName; }
            set { strFrmName = value; }
        }
        /// <summary>
        /// 当前选择的数据行
        /// </summary>
        public DataRow CurrRow
        {
            get { return mCurrRow; }
        }
        /// <summary>
        /// Starts false and becomes true only after a selection method passes its position check;
        /// no shown code sets it back to false.
        /// </summary>
        public bool GetState
        {
            get { return mGetState; }
        }

        #region 界面变量
        /// <summary>
        /// 要隐藏的列名称汇总,无汇总时为null
        /// </summary>
        public string[] HideColumnArrayList
        {
            get { return mHideColumnArrayList; }
            set { mHideColumnArrayList = value; }
        }
        /// <summary>
        /// 查询窗体提示的信息标题
        /// </summary>
        public string TitleName
        {
            get { return mTitleName; }
            set { mTitleName = value; }
        }
        /// <summary>
        /// 查询信息的关键字
        /// </summary>
        public string KeyName
        {
            get { return mKeyName; }
            set { mKeyName = value; }
        }
        #endregion
 

        #region 局部变量
        private bool mGetState = false;
        private string mTitleName = "";
        private string mKeyName = "";
        #endregion


        #region 构造函数
        public FrmInfo()
        {
            InitializeComponent();
            // An empty array rather than null makes the hide loop run zero times when no columns
            // are named; a caller may still assign null, which FrmInfo_Load checks.
            mHideColumnArrayList = new string[0];
        }
        /// <param name="ds"></param>
        /// <param name="strTbName">表名或者列名称</param>
        public FrmInfo(DataSet ds,string strTbName)
        {
            InitializeComponent();
            mHideColumnArrayList = new string[0];
            mds = ds;
            dgrdInfo.DataSource = ds;
            dgrdInfo.DataMember = strTbName;
            strTableName = strTbName;
            // Only this two-argument constructor hides the New button; the three-argument one
            // leaves it visible.
            this.btnNew.Visible = false;
        }
        /// <param name="ds"></param>
        /// <param name="strTalbeName">表名</param>
        /// <param name="strTbName">表内容名称</param>
        public FrmInfo(DataSet ds,string strTalbeName,string strTbName)
        {
            InitializeComponent();
            mHideColumnArrayList = new string[0];
            mds = ds;
            dgrdInfo.DataSource = ds;
            // Binding and the later CurrencyManager lookup both use strTbName, so grid and lookup
            // track the same list.
            dgrdInfo.DataMember = strTbName;
            strTableName = strTbName;
        }
        #endregion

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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFindKey = new System.Windows.Forms.Label();
            this.lblFindInfo = new System.Windows.Forms.Label();
            this.dgrdInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.btnFind);
            this.pnlTop.Controls.Add(this.textEdit1);
            this.pnlTop.Controls.Add(this.lblFindKey);
            this.pnlTop.Controls.Add(this.lblFindInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(562, 54);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Text = "p";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(475, 27);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "新建";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(382, 27);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 10;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(146, 27);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(229, 21);
            this.textEdit1.TabIndex = 9;
            // 
            // lblFindKey
            // 
            this.lblFindKey.Location = new System.Drawing.Point(7, 27);
            this.lblFindKey.Name = "lblFindKey";
            this.lblFindKey.Size = new System.Drawing.Size(133, 23);
            this.lblFindKey.TabIndex = 8;
            this.lblFindKey.Text = "查询的关键字";
            // 
            // lblFindInfo
            // 
            this.lblFindInfo.Location = new System.Drawing.Point(7, 4);
            this.lblFindInfo.Name = "lblFindInfo";
            this.lblFindInfo.Size = new System.Drawing.Size(133, 23);
            this.lblFindInfo.TabIndex = 6;
            this.lblFindInfo.Text = "待查询信息名称";
            // 
            // dgrdInfo
            // 
            this.dgrdInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdInfo.EmbeddedNavigator.Name = "";
            this.dgrdInfo.Location = new System.Drawing.Point(0, 54);
            this.dgrdInfo.MainView = this.gridView1;
            this.dgrdInfo.Name = "dgrdInfo";
            this.dgrdInfo.Size = new System.Drawing.Size(562, 370);
            this.dgrdInfo.TabIndex = 1;
            this.dgrdInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgrdInfo;
            this.gridView1.GroupPanelText = "拖动列进行分组";
            this.gridView1.Name = "gridView1";
            // 
            // FrmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 424);
            this.Controls.Add(this.dgrdInfo);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmInfo";
            this.Text = "协助获取数据";
            this.Load += new System.EventHandler(this.FrmInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once on Load, so property changes made after the form is shown do not reach the
        /// labels or columns.
        /// </summary>
        private void FrmInfo_Load(object sender, EventArgs e)
        {
            lblFindInfo.Text = mTitleName;
            lblFindKey.Text = mKeyName;
            if (mHideColumnArrayList != null)
            {
                SetHideColumn();
            }
        }
        private void SetHideColumn()
        {
            try
            {
                for (int i = 0; i < mHideColumnArrayList.Length; i++)
                {
                    for (int j = 0; j < gridView1.Columns.Count; j++)
                    {
                        // Matches on the column Caption with an exact, case-sensitive comparison,
                        // so a name of "ID" hides a column captioned "ID" but not one captioned
                        // "Id"; every column with a matching caption is hidden.
                        if (mHideColumnArrayList[i].ToString() == gridView1.Columns[j].Caption)
                        {
                            gridView1.Columns[j].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loops, but columns already hidden before it stay hidden.
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
        }
        /// <summary>
        /// 获取当前选择的行
        /// </summary>
        public DataRow GetCurrSelectRow()
        {
            DataRow aDr = null;
            try
            {
                // The key (mds, strTableName) must equal the grid's DataSource and DataMember
                // pair, or this manager would not follow the grid's current row.
                CurrencyManager cm = BindingContext[mds, strTableName] as CurrencyManager;
                // Position is -1 when the list has no current row, for example an empty table;
                // throwing sends control to the catch, which shows the message and returns null.
                if (cm.Position == -1)
                {
                    throw new Exception("请选择要获取的数据信息!");
                }
                DataRowView aDv = cm.Current as DataRowView;
                // Stores the underlying DataRow, not the view wrapper, so CurrRow stays usable
                // after the dialog closes.
                mCurrRow = aDv.Row;
                mGetState = true;
                aDr = aDv.Row;
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            return aDr;
        }
        /// <summary>
        /// 获取当前的选择的试图列表
        /// </summary>
        public DataView GetCurrSelectRows()
        {
            DataView aDv = null;
            try
            {
                CurrencyManager cm = BindingContext[mds, strTableName] as CurrencyManager;
                if (cm.Position == -1)
                {
                    throw new Exception("请选择要获取的数据信息!");
                }
                // Returns the manager's whole bound list, not only highlighted rows; the position
                // check just requires that some current row exists.
                aDv = cm.List as DataView;
                mCurrList = aDv;
                mGetState = true;
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            return aDv;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
        }
        /// <summary>
        /// Filled only by the selection methods; null until one of them succeeds.
        /// </summary>
        private DataRow mCurrRow;
        private DataView mCurrList;
        private string[] mHideColumnArrayList;
       
    }
}
