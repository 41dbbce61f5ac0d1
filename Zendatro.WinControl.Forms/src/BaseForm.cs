/*
 * Gives data-entry forms a shared base: it binds one main BindingSource, routes its list and
 * position events from DataController into overridable handlers, and offers button-style entry
 * points for query, save and export. One of the three SetDataSource overloads must run first; it
 * fills the main source, the CurrencyManager kept in DataController.CM and the table used by the
 * shared query dialog. DataSave, FindData, GetAll and ExportGrid only call virtual hooks or
 * events, so subclasses supply the real data work. On closing, unsaved changes in the main table
 * can trigger DataSave.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Zendatro.WinControl.Forms
{
    /// <summary>
    /// 窗体基类，主要对数据进行的操作
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Holds designer components; Dispose frees them only when disposing is true and the
        /// container exists.
        /// </summary>
        private IContainer components = null;

        #region 窗口内使用的数据控制器
        /// <summary>
        /// Created with the form and kept for its whole life; each SetDataSource call replaces its
        /// CM and rewires its events instead of making a new controller.
        /// </summary>
        public DataControl DataController = new DataControl();
        #endregion

        /// <summary>
        /// 定义查询窗口
        /// </summary>
        public static FrmQuery frmfind = new FrmQuery();

        /// <summary>
        /// Null until a SetDataSource overload or the MainDataSource setter runs; while it is null,
        /// the closing check skips the unsaved-changes prompt.
        /// </summary>
        private BindingSource m_MainDataSource = null;

        /// <summary>
        /// Table and name passed to the static query dialog by FindData; the table stays null if
        /// SetDataSource failed or the named table is not in the DataSet.
        /// </summary>
        private DataTable m_FindTable = null;
        private string m_FindTableName = null;

        /// <summary>
        /// All four permission flags start true and are only stored here; of them, only AllowSave
        /// is read in this class, by the closing check.
        /// </summary>
        private bool m_AllowQuery = true;
        private bool m_AllowSave = true;
        private bool m_AllowDelete = true;
        private bool m_AllowAdd = true;

        /// <summary>
        /// Per-operation permissions keyed by string; the setter can replace the whole dictionary,
        /// and nothing in this class reads it.
        /// </summary>
        private Dictionary<string, bool> m_OtherOperation = new Dictionary<string, bool>();

        /// <summary>
        /// 关闭之前是否需要提示保存信息
        /// </summary>
        private bool m_ExitAsSave = true;

        /// <summary>
        /// 保存前发生
        /// </summary>
        public event CancelEventHandler BeforeSave;

        /// <summary>
        /// 保存后发生
        /// </summary>
        public event EventHandler AfterSave;

        public BaseForm()
        {
            InitializeComponent();
            // Subscribing the virtual handlers here means both events always have at least one
            // handler, so DataSave can raise them without a null check.
            BeforeSave += new CancelEventHandler(DoBeforeSave);
            AfterSave += new EventHandler(DoAfterSave);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires FormClosing and FormClosed to the private handlers below; every derived form
        /// therefore gets the save prompt on close.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(465, 303);
            this.ImeMode = ImeMode.On;
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.FormClosed += new FormClosedEventHandler(BaseForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(BaseForm_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoAfterSave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoBeforeSave(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// 留下后台调用保存前，保存后事件
        /// </summary>
        public void DataSave()
        {
            // Each call builds a new CancelEventArgs, so a Cancel left by an earlier save never
            // carries over.
            CancelEventArgs args = new CancelEventArgs();
            EventArgs args1 = new EventArgs();
            // The sender passed to both events is DataController.CM, not the form; handlers that
            // cast the sender must expect that object.
            BeforeSave(DataController.CM, args);
            // Any BeforeSave handler, including an override of DoBeforeSave, can set Cancel to
            // skip both DoSaveData and AfterSave.
            if (!args.Cancel)
            {
                DoSaveData();
                AfterSave(DataController.CM, args1);
            }
        }

        /// <summary>
        /// 子类重写保存方法
        /// </summary>
        protected virtual void DoSaveData()
        {

        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="p_dataSource">数据集</param>
        /// <param name="p_DataMember">数据表</param>
        /// <param name="p_Form">窗体</param>
        public void SetDataSource(DataSet p_dataSource, string p_DataMember, Form p_Form)
        {
            try
            {
                // Example: with a DataSet ds and member "Orders", this wraps ds's Orders table, CM
                // gets p_Form.BindingContext[ds, "Orders"], and the query table becomes
                // ds.Tables["Orders"].
                m_MainDataSource = new BindingSource(p_dataSource, p_DataMember);
                // A forced full collection runs at every rebinding.
                GC.Collect();

                // Unlike the two overloads below, this one reads the BindingContext of the form
                // passed in, not this form's.
                CurrencyManager subcm = p_Form.BindingContext[p_dataSource, p_DataMember] as CurrencyManager;
                DataController.CM = subcm;
                //给查询窗口赋值
                m_FindTable = p_dataSource.Tables[p_DataMember];
                // Any exception from here down jumps to the catch, so the event wiring below is
                // skipped, while the source and CM assigned above stay in place.
                m_FindTableName = p_DataMember;

                // Removing each handler before adding it keeps calls to SetDataSource from
                // stacking duplicates; removing a handler that is not subscribed does nothing.
                DataController.AfterCancel -= new EventHandler(DoAfterCancel);
                DataController.AfterDelete -= new EventHandler(DoAfterDelete);
                DataController.AfterInsert -= new EventHandler(DoAfterInsert);
                DataController.AfterPost -= new EventHandler(DoAfterPost);

                DataController.BeforeCancel -= new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete -= new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert -= new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost -= new CancelEventHandler(DoBeforePost);

                // This removal acts on the manager now held in CM, the one just assigned above.
                DataController.CM.PositionChanged -= new EventHandler(DoPositionChanged);


                // After wiring, every Before/After event of the controller lands in the matching
                // virtual Do... method of this form.
                DataController.AfterCancel += new EventHandler(DoAfterCancel);
                DataController.AfterDelete += new EventHandler(DoAfterDelete);
                DataController.AfterInsert += new EventHandler(DoAfterInsert);
                DataController.AfterPost += new EventHandler(DoAfterPost);

                DataController.BeforeCancel += new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete += new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert += new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost += new CancelEventHandler(DoBeforePost);

                // Row moves in the bound list now reach DoPositionChanged.
                DataController.CM.PositionChanged += new EventHandler(DoPositionChanged);
            }
            catch
            {
                // The catch takes every exception and only shows an error box, so callers get no
                // exception and cannot tell the binding is incomplete.
                Tools.UserMessages.ShowErrorBox("数据对象出现错误！");
            }
        }


        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="p_dataSource">数据集</param>
        /// <param name="p_DataMember">数据表</param>
        /// <param name="p_Form">窗体</param>
        public void SetDataSource(BindingSource p_dataSource, string p_DataMember, Form p_Form)
        {
            try
            {
                // The BindingSource is kept as given; p_Form is never read in this overload.
                m_MainDataSource = p_dataSource;
                GC.Collect();

                // The source's DataSource must be a DataSet; otherwise the 'as' cast below yields
                // null, reading Tables throws, and the catch shows the error box.
                CurrencyManager subcm = this.BindingContext[p_dataSource] as CurrencyManager;
                DataController.CM = subcm;

                //给查询窗口赋值
                m_FindTable = (p_dataSource.DataSource as DataSet).Tables[p_DataMember];
                m_FindTableName = p_DataMember;

                // Same remove-then-add wiring as the DataSet overload, for the same reason.
                DataController.AfterCancel -= new EventHandler(DoAfterCancel);
                DataController.AfterDelete -= new EventHandler(DoAfterDelete);
                DataController.AfterInsert -= new EventHandler(DoAfterInsert);
                DataController.AfterPost -= new EventHandler(DoAfterPost);

                DataController.BeforeCancel -= new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete -= new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert -= new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost -= new CancelEventHandler(DoBeforePost);

                DataController.CM.PositionChanged -= new EventHandler(DoPositionChanged);


                DataController.AfterCancel += new EventHandler(DoAfterCancel);
                DataController.AfterDelete += new EventHandler(DoAfterDelete);
                DataController.AfterInsert += new EventHandler(DoAfterInsert);
                DataController.AfterPost += new EventHandler(DoAfterPost);

                DataController.BeforeCancel += new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete += new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert += new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost += new CancelEventHandler(DoBeforePost);

                DataController.CM.PositionChanged += new EventHandler(DoPositionChanged);
            }
            catch
            {
                // Any failure above, such as a source that is not DataSet-based, ends here with
                // only the error box.
                Tools.UserMessages.ShowErrorBox("数据对象出现错误！");
            }
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="p_dataSource">数据集</param>
        public void SetDataSource(BindingSource p_dataSource)
        {
            try
            {
                // This overload takes the table name from the source's own DataMember, so no
                // separate name is passed in.
                m_MainDataSource = p_dataSource;
                GC.Collect();

                // This form's BindingContext supplies the manager.
                DataController.CM = this.BindingContext[p_dataSource] as CurrencyManager;

                //给查询窗口赋值
                m_FindTable = (p_dataSource.DataSource as DataSet).Tables[p_dataSource.DataMember];
                // An empty DataMember gives an empty name here, and the table lookup above returns
                // no table for it.
                m_FindTableName = p_dataSource.DataMember;

                // Same remove-then-add wiring as the overloads above.
                DataController.AfterCancel -= new EventHandler(DoAfterCancel);
                DataController.AfterDelete -= new EventHandler(DoAfterDelete);
                DataController.AfterInsert -= new EventHandler(DoAfterInsert);
                DataController.AfterPost -= new EventHandler(DoAfterPost);

                DataController.BeforeCancel -= new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete -= new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert -= new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost -= new CancelEventHandler(DoBeforePost);

                DataController.CM.PositionChanged -= new EventHandler(DoPositionChanged);


                DataController.AfterCancel += new EventHandler(DoAfterCancel);
                DataController.AfterDelete += new EventHandler(DoAfterDelete);
                DataController.AfterInsert += new EventHandler(DoAfterInsert);
                DataController.AfterPost += new EventHandler(DoAfterPost);

                DataController.BeforeCancel += new CancelEventHandler(DoBeforeCancel);
                DataController.BeforeDelete += new CancelEventHandler(DoBeforeDelete);
                DataController.BeforeInsert += new CancelEventHandler(DoBeforeInsert);
                DataController.BeforePost += new CancelEventHandler(DoBeforePost);

                DataController.CM.PositionChanged += new EventHandler(DoPositionChanged);
            }
            catch
            {
                // As in the other overloads, errors are reported only through the message box.
                Tools.UserMessages.ShowErrorBox("数据对象出现错误！");
            }
        }
    

        /// <summary>
        /// 获取或者设置窗体主数据对象
        /// </summary>
        public BindingSource MainDataSource
        {
            // The setter only swaps the source; it does not rebind CM, rewire events or update the
            // query table, so SetDataSource is the full path.
            get { return m_MainDataSource; }
            set { m_MainDataSource = value; }
        }

        #region 增、删、改、查、POST、取消、导出具体实现和代码的书写位置。
        /// <summary>
        /// 具体查询将数据显示出来所实现的方法。
        /// </summary>
        protected virtual void GetAllData()
        {
        }

        /// <summary>
        /// 增、删、改、查、POST、取消、导出等操作被单击调出所对应事件的函数。
        /// </summary>
        public void GetAll()
        {
            // Public entry point for buttons; the data loading itself lives in the GetAllData
            // override.
            GetAllData();
        }

        /// <summary>
        /// 当行位置改变的时候发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 当前批主数据POST之前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoBeforePost(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// 当前批主数据INSERT之前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoBeforeInsert(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// 当前批主数据DELETE之前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoBeforeDelete(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// 当前批主数据Cancel之前发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoBeforeCancel(object sender, CancelEventArgs e)
        {
            // With no current row there is nothing to confirm, so Cancel is left false and the
            // operation goes ahead.
            if (DataController.CurrentRowView() == null)
            {
                e.Cancel = false;
            }
            else
            {
                // Otherwise the user must answer OK; any other answer sets Cancel and vetoes the
                // operation.
                DialogResult d = MessageBox.Show("您确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (d != DialogResult.OK)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// 当前批主数据POST之后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoAfterPost(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 当前主数据INSERT之后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoAfterInsert(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 当前批主数据DELETE之后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoAfterDelete(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 当前批主数据Cancel之后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoAfterCancel(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Excel导出的具体实现代码。
        /// </summary>
        protected virtual void ExportGridToFiles()
        {
        }

        /// <summary>
        /// 按钮操作-导出
        /// </summary>
        public void ExportGrid()
        {
            // Public entry point; the export work lives in the ExportGridToFiles override.
            ExportGridToFiles();
        }

        /// <summary>
        /// 数据查询处理
        /// </summary>
        public void FindData()
        {
            // frmfind is static and shared by every form; when this form has no table, the dialog
            // keeps the table and name set by whichever form last passed one.
            if (m_FindTable != null)
            {
                frmfind.Table = m_FindTable;
                frmfind.TableName = m_FindTableName;
            }
            // Nothing runs unless the dialog closes with OK.
            if (frmfind.ShowDialog() == DialogResult.OK)
            {
                // Whitespace-only SQL is treated as empty and skipped; any other text goes
                // unchanged to the ExeFindSql override.
                if (frmfind.FindSql.Trim() != "")
                {
                    ExeFindSql(frmfind.FindSql);
                }
            }
        }

        private void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A forced full collection after each close.
            GC.Collect();
        }

        /// <summary>
        /// 执行查询窗口传递出来的查询SQL
        /// </summary>
        /// <param name="strSql"></param>
        protected virtual void ExeFindSql(string strSql)
        {

        }
        #endregion


        /// <summary>
        /// 是否允许查询
        /// </summary>
        public bool AllowQuery
        {
            // Stored only; this class does not check AllowQuery before FindData runs.
            get { return m_AllowQuery; }
            set { m_AllowQuery = value; }
        }

        /// <summary>
        /// 是否允许保存
        /// </summary>
        public bool AllowSave
        {
            get { return m_AllowSave; }
            set { m_AllowSave = value; }
        }

        /// <summary>
        /// 是否允许删除
        /// </summary>
        public bool AllowDelete
        {
            get { return m_AllowDelete; }
            set { m_AllowDelete = value; }
        }

        /// <summary>
        /// 是否允许新增
        /// </summary>
        public bool AllowAdd
        {
            get { return m_AllowAdd; }
            set { m_AllowAdd = value; }
        }

        /// <summary>
        /// 是否允许的其他操作
        /// </summary>
        public Dictionary<string, bool> OtherOperation
        {
            // Returns the live dictionary, so callers that change it change this form's settings
            // directly.
            get { return m_OtherOperation; }
            set { m_OtherOperation = value; }
        }

        /// <summary>
        /// 窗体关闭前处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt needs a bound main source and both ExitAsSave and AllowSave being true;
            // otherwise the form closes with no check.
            if (m_MainDataSource != null)
            {
                if (m_ExitAsSave && AllowSave)
                {
                    // The table is taken from a DataSet and DataMember, or else from the source's
                    // DataView list.
                    DataSet p_Set = m_MainDataSource.DataSource as DataSet;
                    // Example: a source bound to a DataSet with member "Orders" uses that table; a
                    // source bound straight to a DataView has no DataSet, so the table comes from
                    // the view below.
                    DataTable p_Table = p_Set != null ? p_Set.Tables[m_MainDataSource.DataMember] : null;
                    if (p_Table == null && m_MainDataSource.List is DataView)
                        p_Table = ((DataView)m_MainDataSource.List).Table;
                    // GetChanges returns null when the table has no added, changed or deleted
                    // rows, so only real edits lead to the prompt.
                    if (p_Table != null && (p_Table.GetChanges() != null || p_Table.GetChanges(DataRowState.Added) != null))
                    {
                        // Only a yes answer calls DataSave; the close is never cancelled, so the
                        // form closes either way, even if BeforeSave vetoes the save.
                        if (Tools.UserMessages.ShowQuestionBox("数据已经被修改，是否保存？"))
                            DataSave();
                    }
                }
            }
        }

        /// <summary>
        /// 设置或者获取是否关闭之前需要提示保存信息
        /// </summary>
        public bool ExitAsSave
        {
            // Read only by the closing check; setting it to false turns off the unsaved-changes
            // prompt for this form.
            get { return m_ExitAsSave; }
            set { m_ExitAsSave = value; }
        }
    }
}
