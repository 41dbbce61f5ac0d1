// Stand-in for the vendor's grid view (rows, focus, selection, editing, events, export), built on a Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    /// <summary>
    /// Of these options, only AllowCellMerge, NewItemRowPosition (Bottom only), ShowFooter and
    /// ShowIndicator change what this stub shows. The vendor's grid also applies the others, such
    /// as the auto filter row, group panel and a new-item row at the top.
    /// </summary>
    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool ShowEditorOnMouseUp { get; set; } }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class GridOptionsFilter { public bool UseNewCustomFilterDialog { get; set; } }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object value1, object value2)
        { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = value1; CellValue2 = value2; }
        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue1 { get; private set; }
        public object CellValue2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridHitInfo hitInfo) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; private set; }
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    /// <summary>
    /// A table view of the grid control's data. Row handles are the indexes of the rows as shown
    /// (in the current sort order); the focused row follows the binding's CurrencyManager when the
    /// control has a BindingContext, so controls bound to the same source show the focused row.
    /// </summary>
    public class GridView : BaseView
    {
        private IList list;
        private CurrencyManager cm;
        private PropertyDescriptorCollection props;
        private int[] map, inverse;
        private int ownPosition = -1, selectionLock;
        private int lastHandle = GridControl.InvalidRowHandle;
        private object lastRow;
        private GridColumn focusedColumn, sortColumn;
        private bool sortDescending, syncing, refreshPending, columnsDirty = true;
        private readonly HashSet<object> selected = new HashSet<object>();
        private readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        /// <summary>
        /// Group summaries are only stored. This stub has no grouping, so they are never computed
        /// or shown, unlike in the vendor's grid.
        /// </summary>
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        public BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; } = "";
        public string GroupPanelText { get; set; } = "";
        public ScrollStyleFlags ScrollStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CellMergeEventHandler CellMerge;
        public event InitNewRowEventHandler InitNewRow;
        public event GridMenuEventHandler ShowGridMenu;
        public event CancelEventHandler ShowingEditor;
        /// <summary>
        /// Never raised in this stub, which does not filter rows.
        /// </summary>
        public event EventHandler ColumnFilterChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;

        private DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }

        #region binding
        protected override void OnGridControlChanged()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.SelectionChanged += Grid_SelectionChanged;
            g.CellValueChanged += Grid_CellValueChanged;
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellContentClick += Grid_CellContentClick;
            g.CellBeginEdit += Grid_CellBeginEdit;
            g.CellFormatting += Grid_CellFormatting;
            g.CellPainting += Grid_CellPainting;
            g.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            g.ColumnWidthChanged += (s, e) => { var c = e.Column.Tag as GridColumn; if (c != null && !syncing) { c.Width = e.Column.Width; ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c)); } };
            g.DataError += (s, e) => e.ThrowException = false;
            g.HandleCreated += (s, e) => RefreshDisplay();
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.MouseDown += Grid_MouseDown;
            g.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            g.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            Bind();
        }

        /// <summary>Attaches to the grid control's DataSource/DataMember.</summary>
        internal void Bind()
        {
            if (cm != null) cm.PositionChanged -= Cm_PositionChanged;
            if (list is IBindingList) ((IBindingList)list).ListChanged -= List_ListChanged;
            cm = null; list = null; props = null; map = null; ownPosition = -1;
            object ds = GridControl == null ? null : GridControl.DataSource;
            if (ds != null)
            {
                string member = GridControl.DataMember;
                if (ds is ICurrencyManagerProvider && string.IsNullOrEmpty(member))
                    cm = ((ICurrencyManagerProvider)ds).CurrencyManager;
                else if (GridControl.BindingContext != null)
                    cm = GridControl.BindingContext[ds, member] as CurrencyManager;
                list = cm != null ? cm.List : ListBindingHelper.GetList(ds, member) as IList;
                if (list != null)
                {
                    props = ListBindingHelper.GetListItemProperties(list);
                    if (Columns.Count == 0) PopulateColumns();
                    if (list is IBindingList) ((IBindingList)list).ListChanged += List_ListChanged;
                    if (cm != null) cm.PositionChanged += Cm_PositionChanged;
                    else if (list.Count > 0) ownPosition = 0;
                }
            }
            DataChanged();
        }

        /// <summary>Adds a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
            }
        }

        internal bool HasField(string field) { return props != null && !string.IsNullOrEmpty(field) && props.Find(field, true) != null; }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                props = ListBindingHelper.GetListItemProperties(list);
            if (e.ListChangedType == ListChangedType.ItemChanged && sortColumn == null) { ScheduleRefresh(); return; }
            DataChanged();
        }

        private void DataChanged()
        {
            map = null;
            if (list == null || list.Count == 0) ownPosition = -1;
            else if (cm == null && (ownPosition < 0 || ownPosition >= list.Count)) ownPosition = 0;
            columnsDirty = true;
            CheckFocus();
            ScheduleRefresh();
        }

        private void Cm_PositionChanged(object sender, EventArgs e) { if (map != null && map.Length != list.Count) map = null; CheckFocus(); SyncGridToModel(); }

        private int[] Map
        {
            get
            {
                int n = list == null ? 0 : list.Count;
                if (map == null || map.Length != n)
                {
                    map = Enumerable.Range(0, n).ToArray();
                    if (sortColumn != null && n > 1)
                    {
                        object[] keys = map.Select(i => ValueOf(list[i], sortColumn)).ToArray();
                        Comparison<int> cmp = (a, b) =>
                        {
                            object x = keys[a], y = keys[b];
                            bool xn = x == null || x == DBNull.Value, yn = y == null || y == DBNull.Value;
                            int r = xn || yn ? (xn ? (yn ? 0 : -1) : 1) : Comparer.Default.Compare(x, y);
                            return r != 0 ? (sortDescending ? -r : r) : a.CompareTo(b);
                        };
                        map = map.OrderBy(i => i, Comparer<int>.Create(cmp)).ToArray();
                    }
                    inverse = new int[n];
                    for (int h = 0; h < n; h++) inverse[map[h]] = h;
                }
                return map;
            }
        }

        private bool IsValid(int rowHandle) { return rowHandle >= 0 && rowHandle < Map.Length; }
        private object RowAt(int rowHandle) { return IsValid(rowHandle) ? list[map[rowHandle]] : null; }

        private object ValueOf(object row, GridColumn column)
        {
            if (row == null || column == null) return null;
            PropertyDescriptor p = props == null ? null : props.Find(column.FieldName, true);
            if (p != null) return p.GetValue(row);
            Dictionary<GridColumn, object> values;
            return unbound.TryGetValue(row, out values) && values.ContainsKey(column) ? values[column] : null;
        }
        #endregion

        #region rows and cells
        public int RowCount { get { return Map.Length; } }

        public int FocusedRowHandle
        {
            get
            {
                int pos = cm != null ? cm.Position : ownPosition;
                if (list == null || pos < 0 || pos >= list.Count) return GridControl.InvalidRowHandle;
                int[] m = Map;
                return inverse[pos];
            }
            set
            {
                if (!IsValid(value)) return;
                CloseEditor();
                int pos = map[value];
                if (OptionsSelection.MultiSelect) { selected.Clear(); selected.Add(list[pos]); }
                if (cm != null && cm.Position != pos) cm.Position = pos;
                else ownPosition = pos;
                CheckFocus();
                SyncGridToModel();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (value == focusedColumn) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                SyncGridToModel();
            }
        }

        /// <summary>Raises FocusedRowChanged when the focused handle or the row under it has changed.</summary>
        private void CheckFocus()
        {
            if (GridControl != null && GridControl.Initializing) return;
            int h = FocusedRowHandle;
            object row = RowAt(h);
            if (h == lastHandle && ReferenceEquals(row, lastRow)) return;
            int prev = lastHandle;
            lastHandle = h; lastRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object row = RowAt(rowHandle);
            return row is DataRowView ? ((DataRowView)row).Row : row as DataRow;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return ValueOf(RowAt(rowHandle), column); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = RowAt(rowHandle);
            if (row == null) return null;
            GridColumn c = Columns[fieldName];
            if (c != null) return ValueOf(row, c);
            PropertyDescriptor p = props == null ? null : props.Find(fieldName, true);
            return p == null ? null : p.GetValue(row);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            if (column == null) return "";
            if (column.ColumnEdit is RepositoryItemLookUpEdit || column.ColumnEdit is RepositoryItemCheckEdit) return column.ColumnEdit.GetDisplayText(v);
            return column.DisplayFormat.GetDisplayText(v);
        }

        /// <summary>Writes the value into the row's field (or the grid's own store for an unbound column) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = RowAt(rowHandle);
            if (row == null || column == null) return;
            PropertyDescriptor p = props == null ? null : props.Find(column.FieldName, true);
            if (p != null)
            {
                object v = ConvertTo(value, p.PropertyType);
                if (row is DataRowView) ((DataRowView)row).Row[column.FieldName] = v;
                else p.SetValue(row, v);
            }
            else
            {
                Dictionary<GridColumn, object> values;
                if (!unbound.TryGetValue(row, out values)) unbound[row] = values = new Dictionary<GridColumn, object>();
                values[column] = value;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            ScheduleRefresh();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName], value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, Columns[fieldName], value); }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Trim() == "" && t != typeof(string)) return DBNull.Value;
            return Convert.ChangeType(value, t);
        }

        public int[] GetSelectedRows()
        {
            int focused = FocusedRowHandle;
            if (!OptionsSelection.MultiSelect || selected.Count == 0)
                return IsValid(focused) ? new[] { focused } : new int[0];
            int[] m = Map;
            return Enumerable.Range(0, m.Length).Where(h => selected.Contains(list[m[h]])).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return;
            selected.Add(RowAt(rowHandle));
            SyncGridToModel();
        }

        public void ClearSelection() { selected.Clear(); SyncGridToModel(); }

        /// <summary>Selects the rows from one handle to the other, both included.</summary>
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValid(h)) selected.Add(RowAt(h));
            SyncGridToModel();
        }

        /// <summary>Holds the shown selection until EndSelection.</summary>
        public void BeginSelection() { selectionLock++; }
        public void EndSelection() { if (selectionLock > 0) selectionLock--; SyncGridToModel(); }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return;
            CloseEditor();
            object row = RowAt(rowHandle);
            selected.Remove(row);
            unbound.Remove(row);
            list.RemoveAt(map[rowHandle]);
        }

        /// <summary>Adds a row to the data source, focuses it and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            if (list == null) return;
            CloseEditor();
            NewRow();
        }

        /// <summary>
        /// The new row gets an ordinary row handle here, and InitNewRow receives that handle. In
        /// the vendor's grid, a row added this way has NewItemRowHandle until it is posted.
        /// </summary>
        private void NewRow()
        {
            if (cm != null) cm.AddNew();
            else if (list is IBindingList) { ((IBindingList)list).AddNew(); ownPosition = list.Count - 1; }
            DataChanged();
            int h = FocusedRowHandle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
        }

        /// <summary>Ends the focused row's edit so its values go into the data source.</summary>
        public void UpdateCurrentRow()
        {
            CloseEditor();
            if (cm != null) { if (cm.Position >= 0) cm.EndCurrentEdit(); }
            else (RowAt(FocusedRowHandle) as IEditableObject)?.EndEdit();
        }

        public void PostEditor()
        {
            DataGridView g = Grid;
            if (g != null && g.IsCurrentCellInEditMode) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public void CloseEditor()
        {
            DataGridView g = Grid;
            if (g != null && g.IsCurrentCellInEditMode) { PostEditor(); g.EndEdit(); }
        }

        public void BestFitColumns()
        {
            DataGridView g = Grid;
            if (g != null && g.Columns.Count > 0) g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Only RowHandle and Column are filled in. A hit on the new-item row gets handle RowCount
        /// here, where the vendor's grid gives NewItemRowHandle.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            DataGridView g = Grid;
            if (g == null) return info;
            DataGridView.HitTestInfo hit = g.HitTest(pt.X, pt.Y);
            if (hit.RowIndex >= 0) info.RowHandle = hit.RowIndex;
            if (hit.ColumnIndex >= 0) info.Column = g.Columns[hit.ColumnIndex].Tag as GridColumn;
            return info;
        }

        public BaseViewInfo GetViewInfo() { return new GridViewInfo(this); }

        internal Rectangle GetCellBounds(int rowHandle, int columnHandle)
        {
            DataGridView g = Grid;
            GridColumn c = columnHandle >= 0 && columnHandle < Columns.Count ? Columns[columnHandle] : null;
            if (g == null || c == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return Rectangle.Empty;
            foreach (DataGridViewColumn dc in g.Columns)
                if (dc.Tag == c) return g.GetCellDisplayRectangle(dc.Index, rowHandle, false);
            return Rectangle.Empty;
        }

        /// <summary>Writes the visible columns and rows as tab-separated text (opens in a spreadsheet).</summary>
        public void ExportToExcel(string fileName) { File.WriteAllText(fileName, ExportText(), new UTF8Encoding(true)); }

        /// <summary>
        /// ExportToExcel writes this tab-separated text, with a UTF-8 byte order mark, in place of
        /// the spreadsheet file the vendor's grid writes. Cells hold display text, and the summary
        /// line is added only when the footer is shown.
        /// </summary>
        internal string ExportText()
        {
            CloseEditor();
            GridColumn[] cols = VisibleColumns();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(c => Clean(c.Caption == "" ? c.FieldName : c.Caption))));
            for (int h = 0; h < RowCount; h++)
                sb.AppendLine(string.Join("\t", cols.Select(c => Clean(GetRowCellDisplayText(h, c)))));
            if (OptionsView.ShowFooter && cols.Any(c => c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None))
                sb.AppendLine(string.Join("\t", cols.Select(c => Clean(c.SummaryItem.SummaryText))));
            return sb.ToString();
        }

        private static string Clean(string s) { return (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '); }

        internal GridColumn[] VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToArray();
        }
        #endregion

        #region display
        internal void ColumnsChanged() { columnsDirty = true; ScheduleRefresh(); }

        /// <summary>1 when an editable view shows its new-item row (below the last row), else 0.</summary>
        private int NewItemRows { get { return OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && OptionsBehavior.Editable && list != null ? 1 : 0; } }

        private void ScheduleRefresh()
        {
            DataGridView g = Grid;
            if (g == null || !g.IsHandleCreated || refreshPending) return;
            refreshPending = true;
            g.BeginInvoke((MethodInvoker)RefreshDisplay);
        }

        /// <summary>Rebuilds the DataGridView's columns and rows from the view.</summary>
        internal void RefreshDisplay()
        {
            refreshPending = false;
            DataGridView g = Grid;
            if (g == null || syncing) return;
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.EndEdit();
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                if (columnsDirty)
                {
                    g.Rows.Clear();
                    g.Columns.Clear();
                    foreach (GridColumn c in VisibleColumns()) g.Columns.Add(MakeColumn(c));
                    columnsDirty = false;
                }
                GridColumn[] cols = g.Columns.Cast<DataGridViewColumn>().Select(dc => (GridColumn)dc.Tag).ToArray();
                int n = RowCount + NewItemRows;
                if (g.Rows.Count > n) g.Rows.Clear();
                if (g.Rows.Count < n && cols.Length > 0) g.Rows.Add(n - g.Rows.Count);
                for (int h = 0; h < n && cols.Length > 0; h++)
                    for (int i = 0; i < cols.Length; i++)
                    {
                        object v = h == RowCount ? null : g.Columns[i] is DataGridViewCheckBoxColumn ? (object)IsTrue(GetRowCellValue(h, cols[i])) : GetRowCellDisplayText(h, cols[i]);
                        if (!Equals(g.Rows[h].Cells[i].Value, v)) g.Rows[h].Cells[i].Value = v;
                    }
                GridControl.Footer.Visible = OptionsView.ShowFooter;
                GridControl.Footer.Text = string.Join("    ", Columns.Where(c => c.Visible && c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
                    .Select(c => c.Caption + ": " + c.SummaryItem.SummaryText));
            }
            finally { syncing = false; }
            SyncGridToModel();
        }

        private DataGridViewColumn MakeColumn(GridColumn c)
        {
            DataGridViewColumn dc;
            if (c.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
            else if (c.ColumnEdit is RepositoryItemButtonEdit && !(c.ColumnEdit is RepositoryItemLookUpEdit)) dc = new DataGridViewButtonColumn();
            else dc = new DataGridViewTextBoxColumn();
            dc.HeaderText = c.Caption == "" ? c.FieldName : c.Caption;
            dc.Name = c.Name;
            dc.Width = c.Width > 0 ? c.Width : 75;
            dc.Tag = c;
            dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            dc.ToolTipText = c.ToolTip;
            dc.ReadOnly = !(OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly);
            if (c.AppearanceCell.Options.UseBackColor && !c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
            if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return dc;
        }

        private static bool IsTrue(object v)
        {
            if (v is bool) return (bool)v;
            bool b;
            return v != null && v != DBNull.Value && (bool.TryParse(Convert.ToString(v), out b) ? b : Convert.ToString(v) == "1");
        }

        /// <summary>Moves the DataGridView's current row and selection to the view's.</summary>
        private void SyncGridToModel()
        {
            DataGridView g = Grid;
            if (g == null || syncing || selectionLock > 0 || columnsDirty || g.Rows.Count != RowCount + NewItemRows || g.Columns.Count == 0) return;
            syncing = true;
            try
            {
                int h = FocusedRowHandle;
                if (IsValid(h))
                {
                    int col = 0;
                    foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == focusedColumn) col = dc.Index;
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != h || g.CurrentCell.ColumnIndex != col)
                        g.CurrentCell = g.Rows[h].Cells[col];
                }
                if (OptionsSelection.MultiSelect)
                    for (int i = 0; i < g.Rows.Count; i++) g.Rows[i].Selected = selected.Contains(RowAt(i)) || i == h;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView g = Grid;
            if (syncing || g.CurrentCell == null) return;
            int h = g.CurrentCell.RowIndex;
            GridColumn c = g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
            syncing = true;
            try
            {
                if (IsValid(h) && h != FocusedRowHandle)
                {
                    int pos = map[h];
                    if (cm != null) cm.Position = pos; else ownPosition = pos;
                    CheckFocus();
                }
            }
            finally { syncing = false; }
            if (c != focusedColumn)
            {
                GridColumn prev = focusedColumn;
                focusedColumn = c;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c));
            }
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !OptionsSelection.MultiSelect) return;
            selected.Clear();
            foreach (DataGridViewRow r in Grid.SelectedRows) { object row = RowAt(r.Index); if (row != null) selected.Add(row); }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            object v = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (c.ColumnEdit is RepositoryItemLookUpEdit) v = LookupValue((RepositoryItemLookUpEdit)c.ColumnEdit, v);
            int h = e.RowIndex;
            // A value typed into the new-item row adds the row first, as AddNewRow does.
            if (h == RowCount) { NewRow(); h = FocusedRowHandle; }
            try { SetRowCellValue(h, c, v); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { ScheduleRefresh(); }
            if (c.ColumnEdit is RepositoryItemCheckEdit) ((RepositoryItemCheckEdit)c.ColumnEdit).RaiseCheckedChanged(this);
        }

        private static object LookupValue(RepositoryItemLookUpEdit edit, object display)
        {
            IList items = edit.DataSource == null ? null : ListBindingHelper.GetList(edit.DataSource) as IList;
            if (items == null) return display;
            PropertyDescriptorCollection p = ListBindingHelper.GetListItemProperties(items);
            PropertyDescriptor vp = p.Find(edit.ValueMember, true), dp = p.Find(edit.DisplayMember, true);
            if (vp == null || dp == null) return display;
            foreach (object item in items) if (Convert.ToString(dp.GetValue(item)) == Convert.ToString(display)) return vp.GetValue(item);
            return display;
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var edit = c == null ? null : c.ColumnEdit as RepositoryItemButtonEdit;
            if (edit == null || !(Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            if (e.RowIndex == RowCount) NewRow();
            else FocusedRowHandle = e.RowIndex;
            FocusedColumn = c;
            edit.RaiseButtonClick(this, null);
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // Only BackColor and ForeColor from the handler's appearance reach the cell here. The
            // vendor's grid also applies other appearance settings, such as the font.
            if (RowCellStyle != null)
            {
                var app = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, app));
                if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
                if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            }
            // Merging here only blanks the lower cell's text when it matches the row above. The
            // vendor's grid instead draws a run of equal cells as one merged cell.
            if (OptionsView.AllowCellMerge && e.RowIndex > 0 && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                object v1 = GetRowCellValue(e.RowIndex - 1, c), v2 = GetRowCellValue(e.RowIndex, c);
                var args = new CellMergeEventArgs(e.RowIndex - 1, e.RowIndex, c, v1, v2);
                CellMerge?.Invoke(this, args);
                if (args.Handled ? args.Merge : Equals(v1, v2)) { e.Value = ""; e.FormattingApplied = true; }
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the DisplayText a handler sets is drawn here, right-aligned. ImageIndex and any
            // drawing the handler does itself are not used, unlike the vendor's custom-draw event.
            if (e.ColumnIndex >= 0 || e.RowIndex < 0 || e.RowIndex >= RowCount || CustomDrawRowIndicator == null) return;
            var info = new IndicatorObjectInfoArgs();
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, info);
            CustomDrawRowIndicator(this, args);
            if (string.IsNullOrEmpty(info.DisplayText)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            e.Handled = true;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // One sort column only: clicking the same header flips ascending and descending, and
            // clicking another header replaces the sort. The vendor's grid also sorts by several
            // columns with Shift-click.
            if (e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort) return;
            GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            sortDescending = c == sortColumn && !sortDescending;
            sortColumn = c;
            map = null;
            foreach (DataGridViewColumn dc in Grid.Columns)
                dc.HeaderCell.SortGlyphDirection = dc.Tag == c ? (sortDescending ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
            CheckFocus();
            RefreshDisplay();
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            if (e.Button == MouseButtons.Right) ShowGridMenu?.Invoke(this, new GridMenuEventArgs(CalcHitInfo(e.Location)));
        }
        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get { return true; } }
    }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return RowHandle >= 0; } }
    }

    public class BaseViewInfo { }

    public class ViewRects { public Rectangle Bounds { get; internal set; } }

    /// <summary>Layout of a grid view as shown: cell bounds come from the DataGridView.</summary>
    public class GridViewInfo : BaseViewInfo
    {
        internal GridViewInfo(GridView view)
        {
            View = view;
            ViewRects = new ViewRects { Bounds = view.GridControl == null ? Rectangle.Empty : view.GridControl.ClientRectangle };
        }
        public GridView View { get; private set; }
        public ViewRects ViewRects { get; private set; }

        public GridCellInfo GetGridCellInfo(int rowHandle, int columnHandle)
        {
            Rectangle r = View.GetCellBounds(rowHandle, columnHandle);
            if (r.IsEmpty) return null;
            GridColumn c = View.Columns[columnHandle];
            return new GridCellInfo { RowHandle = rowHandle, Column = c, Bounds = r, CellValueRect = r, DisplayText = View.GetRowCellDisplayText(rowHandle, c) };
        }
    }

    public class EditViewInfo
    {
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// Does nothing in this stub, so Bounds keeps whatever was set. The vendor's view info
        /// computes the editor's layout here.
        /// </summary>
        public void CalcViewInfo(Graphics g) { }
    }

    public class GridCellInfo
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public Rectangle Bounds { get; set; }
        public Rectangle CellValueRect { get; set; }
        public string DisplayText { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditViewInfo ViewInfo { get; } = new EditViewInfo();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(DevExpress.Utils.Drawing.GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) { Cache = cache; ViewInfo = viewInfo; Bounds = bounds; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; private set; }
        public GridViewInfo ViewInfo { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    /// <summary>Paints cells of a grid view.</summary>
    public class GridPainter
    {
        public GridPainter(GridView view) { View = view; }
        public GridView View { get; private set; }

        protected virtual void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            Color fore = cell.Appearance.ForeColor.IsEmpty ? SystemColors.WindowText : cell.Appearance.ForeColor;
            // The cell appearance's font and alignment are ignored; the text is always drawn in
            // the default control font. The vendor's painter applies the cell appearance.
            TextRenderer.DrawText(e.Cache.Graphics, cell.DisplayText, Control.DefaultFont, cell.CellValueRect, fore, TextFormatFlags.VerticalCenter);
        }
    }
}
