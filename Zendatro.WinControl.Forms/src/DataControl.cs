/*
 * Wraps a Windows Forms CurrencyManager to drive record navigation and editing over a bound
 * DataTable. Editing covers add, delete, post and cancel, and navigation moves by one row or by
 * pages of 20. Each editing action raises a cancellable Before event, performs the CurrencyManager
 * or DataRow operation only if no handler cancelled, then raises the matching After event with the
 * manager as sender. Whenever the bound position changes, a handler counts the table's pending
 * added, modified and deleted rows and stores a summary string in DataPanel. The manager comes
 * from a form's BindingContext in the constructors or is assigned through CM, which also
 * subscribes that position handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Zendatro.Tools;

namespace Zendatro.WinControl.Forms
{
    /// <summary>
    /// 数据导航。
    /// </summary>
    public class DataControl
    {
        #region 私有变量

        /// <summary>
        /// Shared by every method; most members check it for null first, and a Position of -1 means
        /// there is no current row.
        /// </summary>
        private CurrencyManager m_CM;
        /// <summary>
        /// Pending-change summary text, rewritten by the position-changed handler; it stays empty
        /// until a position change finds a current DataRowView.
        /// </summary>
        private string m_DataPanel = "";
        #endregion

        #region 事件

        #region 增加事件

        /// <summary>
        /// 增加前
        /// </summary>
        private CancelEventHandler evHandle_BeforeInsert;
        /// <summary>
        /// Each event uses custom accessors over a private delegate field so the class can raise it
        /// directly. A Before event receives one CancelEventArgs shared by all its handlers, and if
        /// Cancel is true after they run, both the action and its After event are skipped.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforeInsert
        {
            add
            {
                evHandle_BeforeInsert += value;
            }
            remove
            {
                evHandle_BeforeInsert -= value;
            }
        }
        /// <summary>
        /// 增加后
        /// </summary>
        private EventHandler evHandle_AfterInsert;
        /// <summary>
        /// After events are raised only when the matching Before event was not cancelled and the
        /// action itself did not throw.
        /// </summary>
        public event EventHandler AfterInsert
        {
            add
            {
                evHandle_AfterInsert += value;
            }
            remove
            {
                evHandle_AfterInsert -= value;
            }
        }
        #endregion

        #region 删除事件
        /// <summary>
        /// 删除前
        /// </summary>
        private CancelEventHandler evHandle_BeforeDelete;
        public event System.ComponentModel.CancelEventHandler BeforeDelete
        {
            add
            {
                evHandle_BeforeDelete += value;
            }
            remove
            {
                evHandle_BeforeDelete -= value;
            }
        }
        /// <summary>
        /// 删除后
        /// </summary>
        private EventHandler evHandle_AfterDelete;
        public event EventHandler AfterDelete
        {
            add
            {
                evHandle_AfterDelete += value;
            }
            remove
            {
                evHandle_AfterDelete -= value;
            }
        }
        #endregion

        #region 取消事件
        /// <summary>
        /// 取消前
        /// </summary>
        private CancelEventHandler evHandle_BeforeCancel;
        public event System.ComponentModel.CancelEventHandler BeforeCancel
        {
            add
            {
                evHandle_BeforeCancel += value;
            }
            remove
            {
                evHandle_BeforeCancel -= value;
            }
        }
        /// <summary>
        /// 取消后
        /// </summary>
        private EventHandler evHandle_AfterCancel;
        public event EventHandler AfterCancel
        {
            add
            {
                evHandle_AfterCancel += value;
            }
            remove
            {
                evHandle_AfterCancel -= value;
            }
        }
        #endregion

        #region 提交事件
        /// <summary>
        /// 提交前
        /// </summary>
        private CancelEventHandler evHandle_BeforePost;
        public event System.ComponentModel.CancelEventHandler BeforePost
        {
            add
            {
                evHandle_BeforePost += value;
            }
            remove
            {
                evHandle_BeforePost -= value;
            }
        }
        /// <summary>
        /// 提交后
        /// </summary>
        private EventHandler evHandle_AfterPost;
        public event EventHandler AfterPost
        {
            add
            {
                evHandle_AfterPost += value;
            }
            remove
            {
                evHandle_AfterPost -= value;
            }
        }
        #endregion

        #endregion

        #region 方法

        #region 创建方法
        /// <summary>
        /// DataControl
        /// </summary>
        public DataControl() { }

        /// <summary>
        /// DataControl
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strTableName"></param>
        /// <param name="SelfForm"></param>
        public DataControl(DataSet ds, string strTableName, Form SelfForm)
        {
            // BindingContext hands back the manager kept for this data source and member on this
            // form, so moving Position here also moves the form's controls bound to the same pair.
            // The cast yields null if the context returns a different kind of manager.
            this.CM = SelfForm.BindingContext[ds, strTableName] as CurrencyManager;
            ShowRecordPosition();
        }

        /// <summary>
        /// DataControl
        /// </summary>
        /// <param name="p_DataSouce"></param>
        /// <param name="strTableName"></param>
        /// <param name="SelfForm"></param>
        public DataControl(BindingSource p_DataSouce, string strTableName, Form SelfForm)
        {
            // Keyed on the BindingSource itself, so this manager follows the current item of that
            // source.
            this.CM = SelfForm.BindingContext[p_DataSouce] as CurrencyManager;
            ShowRecordPosition();
        }

        /// <summary>
        /// DataControl
        /// </summary>
        /// <param name="p_DataSouce"></param>
        /// <param name="SelfForm"></param>
        public DataControl(BindingSource p_DataSouce, Form SelfForm)
        {
            this.CM = SelfForm.BindingContext[p_DataSouce]  as CurrencyManager;
            ShowRecordPosition();
        }
        #endregion

        #region 属性及方法
        /// <summary>
        /// 当前DataRowView
        /// </summary>
        /// <returns>当前DataRowView</returns>
        public DataRowView CurrentRowView()   
        {   
            // The cast yields null when the current item is not a DataRowView, as well as when
            // Position is -1.
            if (m_CM.Position != -1)
            {
                return m_CM.Current as DataRowView;   
            }
            else
                return null;
        }

        /// <summary>
        /// 当前Datarow
        /// </summary>
        /// <returns>当前Datarow</returns>
        public DataRow CurrentRow()
        {
            // Same -1 guard as CurrentRowView, then the underlying DataRow is returned so callers
            // can read its RowState or call RejectChanges, as Cancel does.
            if (m_CM.Position != -1)
            {
                return (m_CM.Current as DataRowView).Row;
            }
            else
                return null;
        }

        /// <summary>
        /// 绑定的CurrencyManager
        /// </summary>
        public System.Windows.Forms.CurrencyManager CM
        {
            set
            {
                m_CM = value;
                // Assigning a manager also attaches the position handler, so DataPanel starts
                // tracking changes from the next move.
                ShowRecordPosition();
            }
            get { return m_CM; }
        }
        /// <summary>
        /// 数据状态
        /// </summary>
        public string DataPanel
        {
            // Callers read this to display the change summary; a value set here is overwritten at
            // the next position change that finds a current row.
            set
            {
                m_DataPanel = value;
            }
            get
            {
                return m_DataPanel;
            }
        }
        /// <summary>
        /// 显示记录位置
        /// </summary>
        private void ShowRecordPosition()
        {
            if (CM != null)
            {
                // Removing before adding keeps one subscription even when this runs twice for the
                // same manager, as happens in the constructors through the CM setter and then
                // directly; removing a handler that was never added has no effect.
                CM.PositionChanged -= new EventHandler(CM_PositionChanged);
                CM.PositionChanged += new EventHandler(CM_PositionChanged);
            }
            else
                m_CM = null;
        }

        /// <summary>
        /// 增加
        /// </summary>
        public void Add()
        {
            try
            {
                //在增加前触发
                CancelEventArgs e = new CancelEventArgs();
                EventArgs _ea = new EventArgs();
                if (evHandle_BeforeInsert != null)
                {
                    // The sender is the manager rather than this object, so handlers can inspect
                    // Position or Current directly.
                    evHandle_BeforeInsert(m_CM, e);
                }
                if (e.Cancel == false)
                {
                    // AddNew appends a new item to the bound list and makes it the current one,
                    // ready for editing through bound controls.
                    this.m_CM.AddNew();

                    //在增加后触发
                    if (evHandle_AfterInsert != null)
                    {
                        evHandle_AfterInsert(m_CM, _ea);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // When there is no manager or no current row nothing is removed; the user sees an
            // information box and no events are raised.
            if (m_CM != null && m_CM.Position != -1)
            {
                //在删除前触发
                CancelEventArgs e = new CancelEventArgs();
                EventArgs _ea = new EventArgs();
                if (evHandle_BeforeDelete != null)
                {
                    evHandle_BeforeDelete(m_CM, e);
                }
                if (e.Cancel == false)
                {
                    // Removal goes through the bound list, so for a DataView-backed list the row
                    // is marked Deleted and appears in the deleted count until changes are
                    // accepted.
                    m_CM.RemoveAt(m_CM.Position);

                    //在删除后触发
                    if (evHandle_AfterDelete != null)
                    {
                        evHandle_AfterDelete(m_CM, _ea);
                    }
                }

            }
            else
            {
                UserMessages.ShowInfoBox("没有要删除的数据！");
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        public void Post()
        {
            // A missing manager shows an information box, while a manager with no current row
            // (Position -1) falls through silently and raises no events.
            if (m_CM != null)
            {
                if (m_CM.Position != -1)
                {
                    //在提交前触发
                    CancelEventArgs e = new CancelEventArgs();
                    EventArgs _ea = new EventArgs();
                    if (evHandle_BeforePost != null)
                    {
                        evHandle_BeforePost(m_CM, e);
                    }
                    if (e.Cancel == false)
                    {
                        // EndCurrentEdit pushes pending values from bound controls into the
                        // current row, after which it counts as Added or Modified in the table.
                        m_CM.EndCurrentEdit();

                        //在提交后触发
                        if (evHandle_AfterPost != null)
                        {
                            evHandle_AfterPost(m_CM, _ea);
                        }
                    }
                }
            }
            else
            {
                UserMessages.ShowInfoBox("没有要提交的数据！");
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        public void Cancel()
        {
            // With no manager the method does nothing and shows no message.
            if (m_CM != null)
            {
                //在取消前触发
                CancelEventArgs e = new CancelEventArgs();
                EventArgs _ea = new EventArgs();
                if (evHandle_BeforeCancel != null)
                    evHandle_BeforeCancel(m_CM, e);
                // If there is no current row, the method returns after BeforeCancel has run but
                // before AfterCancel.
                if (e.Cancel == false)
                {
                    //判断是否可以取消(是否新增加)
                    if (CurrentRowView() == null)
                        return;
                    // Three cases are undone differently: a row still pending from AddNew is
                    // discarded with CancelEdit; a committed row whose state is Added is deleted,
                    // which removes it from the table; any other row has its original values
                    // restored with RejectChanges.
                    if (CurrentRowView().IsNew)
                        CurrentRowView().CancelEdit();
                    else if (CurrentRow().RowState == DataRowState.Added)
                        CurrentRowView().Delete();
                    else
                        CurrentRow().RejectChanges();
                    //在取消后触发
                    if (evHandle_AfterCancel != null)
                        evHandle_AfterCancel(m_CM, _ea);
                }
            }
        }
        /// <summary>
        /// 到下一条记录
        /// </summary>
        public void Next()
        {
            if (m_CM != null)
            {
                // Stops at the last index: with Count 5 and Position 4, the check 4 < 4 fails and
                // the position stays.
                if (m_CM.Position < m_CM.Count - 1)
                    m_CM.Position += 1;
            }
        }
        /// <summary>
        /// 到上一条记录
        /// </summary>
        public void Previous()
        {
            if (m_CM != null)
            {
                // Stops at index 0, so calling Previous on the first row leaves the position
                // unchanged.
                if (m_CM.Position > 0)
                    m_CM.Position -= 1;
            }
        }
        /// <summary>
        /// 到第一条记录
        /// </summary>
        public void First()
        {
            // Moves to index 0 without comparing against Count.
            if (m_CM != null)
                m_CM.Position = 0;
        }
        /// <summary>
        /// 到最后一条记录
        /// </summary>
        public void Last()
        {
            // Count - 1 is the last index; for an empty list this evaluates to -1.
            if (m_CM != null)
                m_CM.Position = m_CM.Count - 1;
        }
        /// <summary>
        /// 到下一页记录
        /// </summary>
        public void NextPage()
        {
            if (m_CM != null)
            {
                // Jumps 20 rows or clamps to the last one: with Count 50, Position 10 moves to 30,
                // while Position 35 gives 55 < 49 false and lands on 49.
                if (m_CM.Position + 20 < m_CM.Count - 1)
                    m_CM.Position += 20;
                else
                    m_CM.Position = m_CM.Count - 1;
            }
        }
        /// <summary>
        /// 到上一页记录
        /// </summary>
        public void PreviousPage()
        {
            if (m_CM != null)
            {
                // Mirror of NextPage: Position 25 moves to 5, while Position 15 gives -5 > 0 false
                // and lands on 0.
                if (m_CM.Position - 20 > 0)
                    m_CM.Position -= 20;
                else
                    m_CM.Position = 0;
            }
        }
        #endregion

        #region 过程

        /// <summary>
        /// 定位时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // These early returns leave the previous DataPanel text in place when the list is
                // empty, there is no current row, or the current item is not a DataRowView.
                if (m_CM.Count == 0) return;
                if (m_CM.Position == -1) return;

                DataRowView drvCurrent = m_CM.Current as DataRowView;
                if (drvCurrent == null) return;
                DataTable dt = drvCurrent.Row.Table;

                // The counts cover the whole table behind the current row, not only the rows
                // visible through the bound view; GetChanges returns null when no row has the
                // requested state.
                DataTable dtDelete = dt.GetChanges(DataRowState.Deleted);
                DataTable dtInsert = dt.GetChanges(DataRowState.Added);
                DataTable dtUpdate = dt.GetChanges(DataRowState.Modified);

                // All three being null means there is no pending change of any kind.
                if (dtDelete == null && dtInsert == null && dtUpdate == null)
                    m_DataPanel = "无修改";
                else
                {
                    int iDelete = 0;
                    int iInsert = 0;
                    int iUpdate = 0;
                    if (dtDelete != null) iDelete = dtDelete.Rows.Count;
                    if (dtInsert != null) iInsert = dtInsert.Rows.Count;
                    if (dtUpdate != null) iUpdate = dtUpdate.Rows.Count;

                    // Example: two new rows, one edited row and none deleted produce the counts 2,
                    // 1, 0, in the order added, modified, deleted.
                    m_DataPanel = string.Format("新增：{0} 更改：{1} 删除：{2}"
                        , iInsert
                        , iUpdate
                        , iDelete);
                }
            }
            catch (Exception error)
            {
                // Exceptions are reported in an error box instead of propagating out of the
                // PositionChanged event into the binding code.
                UserMessages.ShowErrorBox(error.Message);
            }
        }

        /// <summary>
        /// 判断是否可以做事件
        /// </summary>
        /// <returns></returns>
        public bool isAvaildCurrent()
        {
            // True only when a manager is set, it has at least one item, and its current item is
            // not null; callers can check this before using CurrentRow or CurrentRowView.
            if (m_CM != null)
            {
                if (m_CM.Count > 0)
                {
                    if (m_CM.Current != null)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        #endregion

        #endregion
    }
}
