using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Zendatro.WinControl.Forms;

namespace SylaDex.Tests
{
    /// <summary>The grid stand-in over a DataTable in a shown form, and BaseForm's save through its DataControl.</summary>
    public class DevExpressGridTests
    {
        private static DataTable Orders()
        {
            var t = new DataTable("TSS_OrderChild");
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Number", typeof(int));
            t.Columns.Add("Money", typeof(decimal));
            t.Rows.Add("A-1", 2, 10.5m);
            t.Rows.Add("A-2", 3, 20m);
            t.Rows.Add("A-3", 5, 0.25m);
            t.AcceptChanges();
            return t;
        }

        private static (Form form, GridControl grid, GridView view, GridColumn code, GridColumn money) Show(object dataSource)
        {
            var form = new Form();
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            var code = new GridColumn { FieldName = "Code", Caption = "编号", Visible = true, VisibleIndex = 0 };
            var money = new GridColumn { FieldName = "Money", Caption = "金额", Visible = true, VisibleIndex = 1 };
            money.SummaryItem.SummaryType = SummaryItemType.Sum;
            money.SummaryItem.DisplayFormat = "￥{0}";
            ((ISupportInitialize)grid).BeginInit();
            view.Columns.AddRange(new[] { code, money });
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            grid.DataSource = dataSource;
            form.Controls.Add(grid);
            ((ISupportInitialize)grid).EndInit();
            form.Show();
            Application.DoEvents();
            return (form, grid, view, code, money);
        }

        [Fact]
        public void FocusedRowFollowsHandlesAndFooterSums()
        {
            DataTable t = Orders();
            var (form, grid, view, code, money) = Show(t);
            try
            {
                var changes = new List<Tuple<int, int>>();
                view.FocusedRowChanged += (s, e) => changes.Add(Tuple.Create(e.PrevFocusedRowHandle, e.FocusedRowHandle));
                Assert.Equal(3, view.RowCount);
                Assert.Equal(0, view.FocusedRowHandle);

                view.FocusedRowHandle = 2;
                Assert.Same(t.Rows[2], view.GetFocusedDataRow());
                Assert.Equal("A-3", view.GetFocusedRowCellValue(code));
                Assert.Equal(3, view.GetRowCellValue(1, "Number"));
                Assert.Equal(new[] { Tuple.Create(0, 2) }, changes);
                Assert.Equal(new[] { 2 }, view.GetSelectedRows());

                Assert.Equal(30.75m, money.SummaryItem.SummaryValue);
                Assert.Equal("￥30.75", money.SummaryItem.SummaryText);

                // The shown DataGridView holds the visible columns in order and the rows' text.
                Application.DoEvents();
                DataGridView shown = grid.Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "编号", "金额" }, shown.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(3, shown.Rows.Count);
                Assert.Equal("A-2", shown.Rows[1].Cells[0].Value);
                Assert.Equal(2, shown.CurrentCell.RowIndex);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void SetRowCellValueWritesTheRowAndRaisesCellValueChanged()
        {
            DataTable t = Orders();
            var (form, grid, view, code, money) = Show(new BindingSource(new DataSet { Tables = { t } }, "TSS_OrderChild"));
            try
            {
                object raised = null;
                view.CellValueChanged += (s, e) => raised = e.Column.FieldName + "=" + e.Value + "@" + e.RowHandle;
                view.SetRowCellValue(1, money, 100m);
                Assert.Equal(100m, t.Rows[1]["Money"]);
                Assert.Equal(DataRowState.Modified, t.Rows[1].RowState);
                Assert.Equal("Money=100@1", raised);
                Assert.Equal(110.75m, money.SummaryItem.SummaryValue);

                view.AddNewRow();
                view.SetFocusedRowCellValue(code, "A-4");
                view.UpdateCurrentRow();
                Assert.Equal(4, t.Rows.Count);
                Assert.Equal("A-4", view.GetDataRow(3)["Code"]);

                view.DeleteRow(0);
                Assert.Equal(3, view.RowCount);
                Assert.Equal("A-2", view.GetRowCellValue(0, code));
            }
            finally { form.Close(); }
        }

        private class SaveForm : BaseForm
        {
            public DataSet Data = new DataSet();
            public List<string> Calls = new List<string>();

            public SaveForm()
            {
                Data.Tables.Add(Orders());
                SetDataSource(Data, "TSS_OrderChild", this);
            }

            protected override void DoBeforeSave(object sender, CancelEventArgs e) { Calls.Add("before"); }
            protected override void DoAfterSave(object sender, EventArgs e) { Calls.Add("after"); }

            protected override void DoSaveData()
            {
                DataController.Post();
                Calls.Add("save:" + Data.Tables[0].GetChanges().Rows.Count);
                Data.AcceptChanges();
            }
        }

        [Fact]
        public void BaseFormSavesThroughItsDataControl()
        {
            using (var form = new SaveForm())
            {
                CurrencyManager cm = form.DataController.CM;
                Assert.NotNull(cm);
                object sender = null;
                form.BeforeSave += (s, e) => sender = s;

                form.DataController.Add();
                form.DataController.CurrentRowView()["Code"] = "A-9";
                form.DataController.Post();
                form.DataController.First();
                Assert.Equal("新增：1 更改：0 删除：0", form.DataController.DataPanel);

                form.DataSave();
                Assert.Same(cm, sender);
                Assert.Equal(new[] { "before", "save:1", "after" }, form.Calls);
                Assert.Null(form.Data.Tables[0].GetChanges());
                Assert.Equal(4, form.Data.Tables[0].Rows.Count);

                // A BeforeSave handler that cancels stops the save and AfterSave.
                form.Calls.Clear();
                form.BeforeSave += (s, e) => e.Cancel = true;
                form.Data.Tables[0].Rows[0]["Number"] = 7;
                form.DataSave();
                Assert.Equal(new[] { "before" }, form.Calls);
                Assert.NotNull(form.Data.Tables[0].GetChanges());
                form.Data.AcceptChanges();
            }
        }

        [Fact]
        public void ImpDataSetAppendsRowsByColumnNameKeepingState()
        {
            var source = new DataTable();
            source.Columns.Add("Number", typeof(long));
            source.Columns.Add("Code", typeof(string));
            source.Rows.Add(8L, "B-1");
            source.AcceptChanges();
            DataTable target = Orders();

            Zendatro.Tools.DataManager.ImpDataSet(source, target);

            Assert.Equal(4, target.Rows.Count);
            Assert.Equal(8, target.Rows[3]["Number"]);
            Assert.Equal("B-1", target.Rows[3]["Code"]);
            Assert.Equal(DataRowState.Unchanged, target.Rows[3].RowState);
        }
    }
}
