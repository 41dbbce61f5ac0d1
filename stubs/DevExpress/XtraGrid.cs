// Stand-in for the vendor's data grid (GridControl, GridView, columns, summaries), built on a Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its MainView's rows of DataSource/DataMember in a DataGridView, with a footer line for summaries.</summary>
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        internal readonly DataGridView Grid = new GridDataGridView();
        internal readonly Label Footer = new Label();
        private BaseView mainView;
        private object dataSource;
        private string dataMember = "";
        internal bool Initializing;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 20;
            Footer.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { value.GridControl = this; } }
        }
        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }
        /// <summary>
        /// Extra views and levels are only kept in lists in this stub. No detail view is ever shown
        /// for a relation, whereas the vendor's grid can show child rows under a master row.
        /// </summary>
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        public void ExportToExcel(string fileName) { (mainView as GridView)?.ExportToExcel(fileName); }

        internal void Rebind() { if (!Initializing) (mainView as GridView)?.Bind(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Rebind(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }
        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; Rebind(); }

        private class GridDataGridView : DataGridView
        {
            public GridDataGridView() { DoubleBuffered = true; }
        }
    }

    public class ControlNavigator { public string Name { get; set; } = ""; }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    /// <summary>A detail level: the view that shows RelationName's child rows.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) Add(n); }
    }

    /// <summary>A summary of one field over the view's rows.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add(i); }
    }

    /// <summary>The footer summary of a column: its value is computed from the view's rows when read.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly GridColumn column;
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }

        public object SummaryValue
        {
            get
            {
                GridView view = column.View;
                if (view == null || SummaryType == SummaryItemType.None) return null;
                int n = view.RowCount;
                if (SummaryType == SummaryItemType.Count) return n;
                string fld = view.HasField(FieldName) ? FieldName : column.FieldName;
                var values = new List<decimal>();
                for (int h = 0; h < n; h++)
                {
                    object v = view.GetRowCellValue(h, fld);
                    decimal d;
                    // Only values whose text parses as a decimal are counted. So Min and Max of a
                    // date or text column give null here, whereas the vendor's grid also takes
                    // dates and other comparable values for those summaries.
                    if (v != null && v != DBNull.Value && decimal.TryParse(Convert.ToString(v), out d)) values.Add(d);
                }
                switch (SummaryType)
                {
                    case SummaryItemType.Sum: return values.Sum();
                    case SummaryItemType.Min: return values.Count == 0 ? (object)null : values.Min();
                    case SummaryItemType.Max: return values.Count == 0 ? (object)null : values.Max();
                    case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average();
                }
                return null;
            }
        }

        public string SummaryText
        {
            get
            {
                object v = SummaryValue;
                if (v == null) return "";
                string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}";
                try { return string.Format(f, v); } catch (FormatException) { return Convert.ToString(v); }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }
    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>One column of a view: the field it shows, its caption, position and editor.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption = "", fieldName = "";
        private RepositoryItem columnEdit;

        public GridColumn() { SummaryItem = new GridColumnSummaryItem(this); }

        internal GridView View { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public string ToolTip { get; set; } = "";
        public UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>Position of the column in its view's Columns.</summary>
        public int ColumnHandle { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.visible && c != this)) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        private void Changed() { View?.ColumnsChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column showing the field (or, failing that, with the name).</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnsChanged(); }
        protected override void ClearItems() { foreach (GridColumn c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    /// <summary>A way of showing a grid control's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public string Name { get; set; } = "";
        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        /// <summary>
        /// Empty in this stub, so nothing is held back on the view itself; only
        /// GridControl.BeginInit/EndInit delay binding. The vendor's view uses these calls to defer
        /// its own updates.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    /// <summary>
    /// Nothing in this stub sets Expression or filters rows, so it stays empty and every row is
    /// shown. The vendor's view filters its rows by the active filter.
    /// </summary>
    public class ViewFilter { public string Expression { get; internal set; } = ""; }
}
