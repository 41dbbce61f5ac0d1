/*
 * Drives the order screens end to end and checks what each job writes to the database. Each test
 * seeds a customer and a two-layer product whose names carry a short random tag, so one test's
 * rows can be told apart from any others in the shared database. It then opens FrmOrderMain or
 * FrmOrderEdit and clicks their handlers. Every dialog a click opens is filled by an OnDialog
 * handler that is registered before that click. The rows written to TSS_OrderMain, TSS_OrderChild,
 * TSS_OrderChildBar and the related tables are read back with Query. SeedCustomerAndProduct must
 * run before AddOrder or AddLine, because both of them use the product field and the KH customer
 * it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// The order screens' jobs, each as a user does it from the order list (FrmOrderMain): the
    /// dialogs its buttons open are filled while they wait in ShowDialog, and what was saved is
    /// read back through the data service. Message boxes are answered "Yes" and recorded.
    /// </summary>
    [Collection("SysDataService")]
    public class OrderJobTests : IDisposable
    {
        /// <summary>
        /// The shared data-service fixture of the "SysDataService" collection; Query and Exec each
        /// open a fresh client from it.
        /// </summary>
        private readonly DataServiceFixture fx;
        /// <summary>
        /// Records the text of every message box raised while the instance lives. It is disposed in
        /// Dispose, and disposed early in OrdersAreFoundByDateAndCustomer so that a No-answering
        /// instance can take over.
        /// </summary>
        private readonly MessageBoxes boxes = new MessageBoxes();
        /// <summary>
        /// The first six characters of a GUID in "N" form, which is 32 hex digits with no hyphens.
        /// It is appended to IDs, names and remarks so lookups by name or remark match only this
        /// test's rows.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// xUnit builds a new instance for each test, so the login globals are set again before
        /// every test. The saved order's OrderMainAddUser is later asserted to equal the user name
        /// set here.
        /// </summary>
        public OrderJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
            ClsSys.strLoginUserID = "1001";
            ClsSys.strLoginUserName = "admin";
        }

        public void Dispose()
        {
            boxes.Dispose();
        }

        private DataTable Query(string sql)
        {
            // Opens a client, runs the select, keeps only the first table of the result, and
            // disposes the client before returning.
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        private void Exec(string sql)
        {
            // Used for setup and for changes made behind the screens' backs, such as cleanup,
            // direct inserts and state updates.
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        /// <summary>The product of this test's orders.</summary>
        private string product;

        /// <summary>
        /// A customer and a two-layer glass product (layers A and B, their colours left empty) of
        /// this test, the product made in FrmProEdit.
        /// </summary>
        private void SeedCustomerAndProduct()
        {
            // The customer's ID and code are both KH plus the tag, which is what AddOrder focuses
            // in the customer picker. The two phone columns reappear joined by a slash in
            // OrderMainCustomerTel.
            Exec(string.Format("insert into TF_Customer (CustID, CustCode, CustArea, CustName, CustPrincipal, CustTel, CustMobileTel, CustAddress, CustType) " +
                "values ('KH{0}', 'KH{0}', 'A01', '客户{0}', '张三', '0571-1', '139', '河北路{0}号', '1')", tag));
            // Each object array lists name/value pairs for one layer, and the ID is read from the
            // first row NewProduct returns. The tag in the product name is what AddLine later
            // asserts in the grid.
            product = NewProduct("5+9A+5中空" + tag,
                new object[] { "ProChildDepth", "5mm", "ProChildSort", "白玻", "ProChildTechnology", "切割→磨边" },
                new object[] { "ProChildDepth", "5mm", "ProChildSort", "白玻", "ProChildTechnology", "切割" }).Rows[0]["ProMainID"].ToString();
        }

        /// <summary>
        /// Enters one line in the order grid's new-item row as a user does: the product picked
        /// with 产品名称's button in FrmProducts, then size, quantity and price typed.
        /// </summary>
        private void AddLine(FrmOrderEdit edit, string product, string name, int wide, int hight, int number, decimal price)
        {
            // RowCount before the entry is the handle the new line gets: 0 for the first AddLine
            // call, 1 for the second.
            GridView view = Field<GridView>(edit, "gridView1");
            int row = view.RowCount;
            // The product's type ID is needed because FrmProducts keys the tree's child nodes by
            // type. Selecting that node loads the products of that type, and Handle can only find
            // the product once they are loaded.
            string type = Query("select ProMainTypeID from TF_ProductsMain where ProMainID='" + product + "'").Rows[0][0].ToString();
            // The handler must be registered before ClickCell, because clicking the product cell's
            // button opens FrmProducts modally and the handler runs inside that modal wait.
            using (new OnDialog<FrmProducts>(pick =>
            {
                TreeView tree = Field<TreeView>(pick, "tvProType");
                tree.SelectedNode = tree.Nodes[0].Nodes[type];
                GridView products = Field<GridView>(pick, "gridView1");
                products.FocusedRowHandle = Handle(products, "ProMainID", product);
                // The choose handler hands the focused product back to the order line and closes
                // the picker.
                Click(pick, "toolbtnChoose_Click_1");
            }))
                ClickCell(view, row, "ProMainName");
            // Confirms the pick reached the row before sizes are typed. Area and money are derived
            // from the sizes only once the product is set.
            Assert.Equal(name, view.GetRowCellValue(row, "ProMainName"));
            // Sizes are in millimetres. For example, 1000 by 600 gives 0.6 m² per piece.
            Type(view, row, "OrderChildWide", wide);
            Type(view, row, "OrderChildHight", hight);
            Type(view, row, "OrderChildNumber", number);
            Type(view, row, "OrderChildPrice", price);
        }

        /// <summary>The MAC the order screen logs: the last IP-enabled adapter's, as WMI writes it.</summary>
        private static string ThisMac()
        {
            // Stays empty if no adapter qualifies.
            string mac = "";
            foreach (NetworkInterface a in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Every adapter that passes the checks overwrites mac, so the last qualifying one
                // in enumeration order wins.
                if (a.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                // Each address byte becomes two uppercase hex digits joined by colons, so a
                // six-byte address gives a 17-character string.
                if (a.OperationalStatus == OperationalStatus.Up && a.GetIPProperties().UnicastAddresses.Count > 0)
                    mac = string.Join(":", a.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            }
            return mac;
        }

        /// <summary>
        /// Adds an order of two lines (and what more adds) through FrmOrderMain's New button;
        /// returns its OrderMainID.
        /// </summary>
        private string AddOrder(FrmOrderMain main, Action<FrmOrderEdit> more = null)
        {
            // The outer handler fills FrmOrderEdit, which opens from the New button. The nested
            // handler fills the customer picker, which opens from btnCustomer inside it.
            using (new OnDialog<FrmOrderEdit>(edit =>
            {
                using (new OnDialog<FrmCustomerManage>(cust =>
                {
                    GridView cv = Field<GridView>(cust, "gridView1");
                    // Focuses the seeded customer by CustID so the choose handler copies that
                    // customer's name, phones and address into the order.
                    cv.FocusedRowHandle = Handle(cv, "CustID", "KH" + tag);
                    Click(cust, "toolbtnChoose_Click");
                }))
                    Click(edit, "btnCustomer_Click");
                // The order ID is generated by the screen, so this tagged remark is how the saved
                // order is found again afterwards.
                Set(edit, "txtOrderRemark", "备注" + tag);
                AddLine(edit, product, "5+9A+5中空" + tag, 1000, 600, 2, 100m);
                AddLine(edit, product, "5+9A+5中空" + tag, 400, 500, 3, 80m);
                // Runs after the lines and before the save, so whatever it enters is saved with
                // the order.
                more?.Invoke(edit);
                Click(edit, "toolbtnSave_Click");
            }))
                Click(main, "tsbtnNew_Click");
            DataTable t = Query("select OrderMainID from TSS_OrderMain where OrderMainRemark='备注" + tag + "'");
            // Exactly one order must carry the remark; both a missing save and a double save fail
            // here.
            Assert.Single(t.Rows);
            return t.Rows[0][0].ToString();
        }

        [Fact]
        public void AddingAnOrderSavesItsLinesAreasMoneyAndGlassPieces()
        {
            SeedCustomerAndProduct();
            // The MAC identifies this computer in TS_UserUseLog, so earlier runs' rows are deleted
            // first and the single-row check below counts only this order.
            string mac = ThisMac();
            Exec("delete from TS_UserUseLog where LogMac='" + mac + "'");
            Exec("delete from TS_Client where ClientTag='" + mac + "'");
            // Registers the computer as a client. The log row is expected to carry this client
            // name as LogUser.
            Exec("insert into TS_Client (ClientTag, ClientName) values ('" + mac + "', '开单电脑')");
            using (var main = Show<FrmOrderMain>())
            {
                // Two extra charges typed in the 其他金额 grid's new-item row, one priced before
                // its quantity is given.
                string id = AddOrder(main, edit =>
                {
                    GridView charges = Field<GridView>(edit, "gridView2");
                    // Charge 1 is quantity 2 at 30, which gives 60.
                    Type(charges, 0, "OrderMoneyName", "运费");
                    Type(charges, 0, "OrderMoneyNumber", 2);
                    Type(charges, 0, "OrderMoneyPrice", 30);
                    Type(charges, 1, "OrderMoneyName", "安装费");
                    // Price is typed before quantity here, so OrderMoney stays DBNull until the
                    // quantity arrives and then becomes 1×20 = 20.
                    Type(charges, 1, "OrderMoneyPrice", 20);
                    Assert.Equal(DBNull.Value, charges.GetRowCellValue(1, "OrderMoney"));
                    Type(charges, 1, "OrderMoneyNumber", 1);
                    Assert.Equal(20m, Convert.ToDecimal(charges.GetRowCellValue(1, "OrderMoney")));
                });

                DataTable order = Query("select * from TSS_OrderMain where OrderMainID='" + id + "'");
                Assert.Equal("客户" + tag, order.Rows[0]["OrderMainCustomerName"]);
                Assert.Equal("0571-1/139", order.Rows[0]["OrderMainCustomerTel"]);
                Assert.Equal("河北路" + tag + "号", order.Rows[0]["OrderMainSendAddress"]);
                // A newly added order starts in 已下单.
                Assert.Equal("已下单", order.Rows[0]["OrderMainState"]);
                Assert.Equal("admin", order.Rows[0]["OrderMainAddUser"]);
                // 1000×600×2 = 1.2 m² at 100 = 120; 400×500×3 = 0.6 m² at 80 = 48; charges 60 + 20.
                Assert.Equal(248m, Convert.ToDecimal(order.Rows[0]["OrderMainAllMonty"]));
                // Ordering by money descending puts 运费 (60) before 安装费 (20).
                DataTable charged = Query("select * from TSS_OrderMoney where OrderMainID='" + id + "' order by OrderMoney desc");
                Assert.Equal(new object[] { "运费", "安装费" }, charged.Rows.Cast<DataRow>().Select(r => r["OrderMoneyName"]));
                Assert.Equal(60m, Convert.ToDecimal(charged.Rows[0]["OrderMoney"]));

                // Rows are ordered by OrderBuNumber, so row 1 is the second line entered and
                // carries number 2.
                DataTable lines = Query("select * from TSS_OrderChild where OrderMainID='" + id + "' order by OrderBuNumber");
                Assert.Equal(2, lines.Rows.Count);
                // Per piece: 1000×600 mm is 0.6 m². The all-area is 0.6×2 = 1.2.
                Assert.Equal(0.6m, Convert.ToDecimal(lines.Rows[0]["OrderChildRealArea"]));
                Assert.Equal(1.2m, Convert.ToDecimal(lines.Rows[0]["OrderChildMoneyAllArea"]));
                // Girth is the perimeter times the piece count: 2×(1 + 0.6) m × 2 = 6.4.
                Assert.Equal(6.4m, Convert.ToDecimal(lines.Rows[0]["OrderChildGirth"]));
                Assert.Equal(120m, Convert.ToDecimal(lines.Rows[0]["OrderChildMoney"]));
                // The second line's real total area is 400×500 mm = 0.2 m², times 3 pieces = 0.6.
                Assert.Equal(0.6m, Convert.ToDecimal(lines.Rows[1]["OrderChildRealAllArea"]));
                Assert.Equal(48m, Convert.ToDecimal(lines.Rows[1]["OrderChildMoney"]));
                Assert.Equal(2, Convert.ToInt32(lines.Rows[1]["OrderBuNumber"]));

                // One glass piece per layer and piece: (2 + 3) × layers A and B.
                DataTable bars = Query("select * from TSS_OrderChildBar where OrderMainID='" + id + "'");
                // There are 2 + 3 = 5 pieces across 2 layers, giving 10 rows, each with its own
                // barcode.
                Assert.Equal(10, bars.Rows.Count);
                Assert.Equal(10, bars.Rows.Cast<DataRow>().Select(r => r["ProBarCode"].ToString()).Distinct().Count());
                // Half of the 10 pieces belong to layer A, and for those ScanSpare1 begins with
                // "C".
                Assert.Equal(5, bars.Rows.Cast<DataRow>().Count(r => r["ProChildLayer"].ToString() == "A" && r["ScanSpare1"].ToString().StartsWith("C")));

                // The new order is listed with its total, and the computer that placed it logged.
                GridView list = Field<GridView>(main, "gridView1");
                // The list shows the saved total of 248, which is 168 from the lines plus 80 from
                // the charges.
                Assert.Equal(248m, Convert.ToDecimal(list.GetRowCellValue(Handle(list, "OrderMainID", id), "OrderMainAllMonty")));
                // Exactly one 下单 entry for this MAC, logged under the client name registered
                // above.
                Assert.Single(Query("select * from TS_UserUseLog where LogMac='" + mac + "' and LogType='下单' and LogUser='开单电脑'").Rows);

                // 修改订单 shows the charges again.
                FocusOrder(main, id);
                // Closing the dialog from the handler ends the modal wait without saving, so the
                // order is left as it was.
                using (new OnDialog<FrmOrderEdit>(edit =>
                {
                    GridView charges = Field<GridView>(edit, "gridView2");
                    Assert.Equal(2, charges.RowCount);
                    Assert.True(Handle(charges, "OrderMoneyName", "安装费") >= 0);
                    edit.Close();
                }))
                    Click(main, "tsbtnUpdate_Click");
                // Closed before the using disposes it, as every test here does with its forms.
                main.Close();
            }
        }

        /// <summary>Focuses the order's row in the list, as a click on it does.</summary>
        private static void FocusOrder(FrmOrderMain main, string id)
        {
            GridView view = Field<GridView>(main, "gridView1");
            // Handle gives -1 when no row has that ID, which the assertion reports as an order
            // that is not listed.
            int h = Handle(view, "OrderMainID", id);
            Assert.True(h >= 0, "order " + id + " is not listed");
            view.FocusedRowHandle = h;
            // Lets the focus-change handlers run, so grids tied to the focused order (its lines in
            // gridView2, its routes in gridView5) are loaded before the next click.
            Application.DoEvents();
        }

        [Fact]
        public void EditingAnOrderLineSavesItsNewAreaMoneyAndPieces()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                FocusOrder(main, id);
                // The focused order's two lines are loaded in the main form's detail grid.
                Assert.Equal(2, Field<GridView>(main, "gridView2").RowCount);
                using (new OnDialog<FrmOrderEdit>(edit =>
                {
                    Assert.Equal("客户" + tag, Field<TextBox>(edit, "txtCostomerName").Text);
                    GridView view = Field<GridView>(edit, "gridView1");
                    Assert.Equal(2, view.RowCount);
                    // The 400-wide line is the second one. Its quantity is set directly rather
                    // than typed.
                    view.FocusedRowHandle = Handle(view, "OrderChildWide", "400");
                    view.SetRowCellValue(view.FocusedRowHandle, "OrderChildNumber", 4);
                    Click(edit, "toolbtnSave_Click");
                }))
                    Click(main, "tsbtnUpdate_Click");

                DataTable lines = Query("select * from TSS_OrderChild where OrderMainID='" + id + "' order by OrderBuNumber");
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal(4, Convert.ToInt32(lines.Rows[1]["OrderChildNumber"]));
                // The new area is 0.2 m² × 4 = 0.8, and 0.8 × 80 = 64.
                Assert.Equal(0.8m, Convert.ToDecimal(lines.Rows[1]["OrderChildMoneyAllArea"]));
                Assert.Equal(64m, Convert.ToDecimal(lines.Rows[1]["OrderChildMoney"]));
                // This order has no charges, so the total is 120 + 64 = 184.
                Assert.Equal(184m, Convert.ToDecimal(Query("select OrderMainAllMonty from TSS_OrderMain where OrderMainID='" + id + "'").Rows[0][0]));
                // The pieces are made anew for the new quantity: (2 + 4) × 2 layers.
                Assert.Equal(12, Query("select * from TSS_OrderChildBar where OrderMainID='" + id + "'").Rows.Count);
                main.Close();
            }
        }

        [Fact]
        public void DeletingAnOrderRemovesItFromTheListAfterConfirmation()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                FocusOrder(main, id);
                // Drops texts collected while the order was added, so only the delete's boxes are
                // counted.
                boxes.Texts.Clear();
                Click(main, "tsbtnDelete_Click");
                // The state 已下单 asks first (a Yes/No box).
                Assert.Equal(new[] { "您确定要删除选中的订单吗？" }, boxes.Texts);
                // The order's head, lines and pieces are all removed.
                Assert.Empty(Query("select * from TSS_OrderMain where OrderMainID='" + id + "'").Rows);
                Assert.Empty(Query("select * from TSS_OrderChild where OrderMainID='" + id + "'").Rows);
                Assert.Empty(Query("select * from TSS_OrderChildBar where OrderMainID='" + id + "'").Rows);
                // The list no longer holds a row for the order.
                Assert.Equal(-1, Handle(Field<GridView>(main, "gridView1"), "OrderMainID", id));
                main.Close();
            }
        }

        [Fact]
        public void OrdersAreFoundByDateAndCustomer()
        {
            SeedCustomerAndProduct();
            string id;
            using (var main = Show<FrmOrderMain>())
            {
                id = AddOrder(main);
                GridView view = Field<GridView>(main, "gridView1");
                // The list's own query: the customer's orders of today.
                Set(main, "txtSelectCust", "客户" + tag);
                Click(main, "btnSearch_Click");
                // The customer name carries the tag, so only this test's order matches.
                Assert.Equal(1, view.RowCount);
                Assert.Equal(id, view.GetRowCellValue(0, "OrderMainID"));
                // Another customer, or days without the order, find nothing.
                Set(main, "txtSelectCust", "客户" + tag + "X");
                Click(main, "btnSearch_Click");
                Assert.Equal(0, view.RowCount);
                Set(main, "txtSelectCust", "客户" + tag);
                // A range from 9 days ago to 2 days ago excludes today, when the order was added.
                Field<DateTimePicker>(main, "dtpStart").Value = DateTime.Today.AddDays(-9);
                Field<DateTimePicker>(main, "dtpEnd").Value = DateTime.Today.AddDays(-2);
                Click(main, "btnSearch_Click");
                Assert.Equal(0, view.RowCount);
                main.Close();
            }
            // The order picker lists the orders of the chosen days and hands back the one picked.
            using (var find = Show<FrmOrderFind>())
            {
                GridView view = Field<GridView>(find, "gridView1");
                // The picker's default dates include today, so the new order is listed.
                view.FocusedRowHandle = Handle(view, "OrderMainID", id);
                Assert.Equal("客户" + tag, view.GetFocusedRowCellValue("OrderMainCustomerName"));
                // The focused order's two lines are shown in the picker's second grid.
                Assert.Equal(2, Field<GridView>(find, "gridView2").RowCount);
                string code = Convert.ToString(view.GetFocusedRowCellValue("OrderMainCode"));
                // Choosing copies the focused order's ID and code into the picker's public fields.
                Click(find, "tsbtnChoose_Click");
                Assert.Equal(id, find.strOrderID);
                Assert.Equal(code, find.strOrderCoder);
            }
            // An order of no lines, focused after one with lines, shows none; picking it together
            // with an order of another customer, answered No and left, hands back no order.
            string empty = "OMN" + tag;
            // Inserted directly with no lines, a customer name different from the first order's,
            // and today's date, so the picker lists it.
            Exec(string.Format("insert into TSS_OrderMain (OrderMainID, OrderMainCode, OrderMainCustomerName, OrderMainRemark5, OrderMainAddDate, OrderMainAllMonty) values ('{0}', 'DN{1}', '客户{1}X', '1', '{2}', 0)", empty, tag, DateTime.Now));
            // The Yes-answering instance is disposed so the No-answering one below is what answers
            // and records boxes.
            boxes.Dispose();
            using (var boxesNo = new MessageBoxes(DialogResult.No))
            using (var find = Show<FrmOrderFind>())
            {
                GridView view = Field<GridView>(find, "gridView1");
                // Focusing the order with lines first loads its two lines. Moving to the empty
                // order must then clear them, not keep them.
                view.FocusedRowHandle = Handle(view, "OrderMainID", id);
                view.FocusedRowHandle = Handle(view, "OrderMainID", empty);
                Assert.Equal(0, Field<GridView>(find, "gridView2").RowCount);
                // Selects the first order's row while the empty order stays focused, so the choice
                // spans two customers.
                view.SelectRow(Handle(view, "OrderMainID", id));
                Click(find, "tsbtnChoose_Click");
                Click(find, "tsbReturn_Click");
                // Choosing raises exactly one box. It is answered No, and the picker is then left
                // by its return handler.
                Assert.Single(boxesNo.Texts);
                // Neither field is set, so both keep their empty values.
                Assert.Equal("", find.strOrderID);
                Assert.Equal("", find.strOrderCoder);
            }
            using (var find = Show<FrmOrderFind>())
            {
                // The picker's own date filter excludes today just as the list's does.
                Field<DateTimePicker>(find, "dtpStart").Value = DateTime.Today.AddDays(-9);
                Field<DateTimePicker>(find, "dtpEnd").Value = DateTime.Today.AddDays(-2);
                Click(find, "btnSearch_Click");
                Assert.Equal(-1, Handle(Field<GridView>(find, "gridView1"), "OrderMainID", id));
            }
        }

        /// <summary>Opens the order's process route from the list, ticks the processes and saves them for every piece.</summary>
        private void SetProcesses(FrmOrderMain main, string id, params string[] processes)
        {
            // The route dialog works on the focused order, so the order is focused first.
            FocusOrder(main, id);
            using (new OnDialog<FrmSetTechnology>(set =>
            {
                CheckedListBox list = Field<CheckedListBox>(set, "clbTech");
                // Ticks exactly the named processes and unticks every other one.
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, processes.Contains(list.Items[i].ToString()));
                // Applies the ticked route to every piece before saving.
                Click(set, "btnSetAll_Click");
                Click(set, "btnSave_Click");
            }))
                Click(main, "tsbtnTechnology_Click");
        }

        private string State(string id)
        {
            // Reads the order's state from the database; the state tests follow it through its
            // changes.
            return Query("select OrderMainState from TSS_OrderMain where OrderMainID='" + id + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void SettingTheProcessRouteWritesItToEveryPieceAndShowsIt()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                SetProcesses(main, id, "切割", "钢化", "包装");

                DataTable bars = Query("select ProChildTechnology from TSS_OrderChildBar where OrderMainID='" + id + "'");
                Assert.Equal(10, bars.Rows.Count);
                // All ten pieces receive the same joined route.
                Assert.All(bars.Rows.Cast<DataRow>(), r => Assert.Equal("切割→钢化→包装", r[0]));
                // Setting a route moves a 已下单 order to 流程设置.
                Assert.Equal("流程设置", State(id));
                // The list shows the route of each piece and layer of the focused order.
                FocusOrder(main, id);
                GridView tech = Field<GridView>(main, "gridView5");
                // There are 4 rows: 2 lines × 2 layers. The 10 pieces are not listed one by one.
                Assert.Equal(4, tech.RowCount);
                Assert.Equal("切割→钢化→包装", tech.GetRowCellValue(0, "ProChildTechnology"));
                main.Close();
            }
        }

        [Fact]
        public void SizeCheckApprovesTheOrderAndTheRouteMovesItOn()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                Assert.Equal("已下单", State(id));
                // 尺寸校对: every line checked against the stored sizes, then saved.
                FocusOrder(main, id);
                using (new OnDialog<FrmOrderEdit>(edit =>
                {
                    GridView view = Field<GridView>(edit, "gridView1");
                    // Selects every line so the check marks all of them.
                    view.SelectRange(0, view.RowCount - 1);
                    Click(edit, "toolbtnCheck_Click");
                    Click(edit, "toolbtnSave_Click");
                }))
                    Click(main, "tsbtnUpdate_Click");
                // Saving after the size check moves the order to 下单通过.
                Assert.Equal("下单通过", State(id));
                // Both lines are stored as checked.
                Assert.Equal(2, Query("select * from TSS_OrderChild where OrderMainID='" + id + "' and OrderChildIsChecked=1").Rows.Count);

                SetProcesses(main, id, "切割");
                // A route on a checked order moves it to 流程设置.
                Assert.Equal("流程设置", State(id));
                // Changing the route of an order in 流程设置 keeps its state.
                SetProcesses(main, id, "切割", "磨边");
                Assert.Equal("流程设置", State(id));
                // Every piece gets the new route, so the first row stands for all of them.
                Assert.Equal("切割→磨边", Query("select ProChildTechnology from TSS_OrderChildBar where OrderMainID='" + id + "'").Rows[0][0]);
                main.Close();
            }
        }

        /// <summary>The lines of the one report of that name printed while the action ran.</summary>
        private static string[] Printed(string report, Action print)
        {
            // The print folder comes from the PrintPathString setting, or the temp folder when
            // that setting is empty.
            string folder = System.Configuration.ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            // A snapshot taken before printing, so files left by earlier prints are not mistaken
            // for this one.
            var before = new HashSet<string>(Directory.GetFiles(folder, report + "_*.txt"));
            print();
            string[] files = Directory.GetFiles(folder, report + "_*.txt").Where(f => !before.Contains(f)).ToArray();
            // Exactly one new file must appear for this report name.
            Assert.Single(files);
            string[] lines = File.ReadAllLines(files[0]);
            // Deleting the file keeps the next Printed call in the same test from seeing it as old
            // output.
            File.Delete(files[0]);
            return lines;
        }

        private static string[] Records(string[] lines)
        {
            // Each record line stands for one record of the report. Lines such as the template
            // line are dropped.
            return lines.Where(l => l.StartsWith("record ")).ToArray();
        }

        [Fact]
        public void PrintingTheOrderWritesItsLinesAndEachPrintFetchesThemAnew()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                string code = Query("select OrderMainCode from TSS_OrderMain where OrderMainID='" + id + "'").Rows[0][0].ToString();
                FocusOrder(main, id);
                string[] lines = Printed("订单有金额", () => Click(main, "toolbtnPrintOrder_Click"));
                // The print output states the template path and that the template file was not
                // found. The records are still written and checked below.
                Assert.Contains(lines, l => l.StartsWith("template: ") && l.EndsWith("订单有金额.grf (not found)"));
                string[] records = Records(lines);
                // One record for each order line, in entry order.
                Assert.Equal(2, records.Length);
                Assert.Contains("FieldOrderCode=" + code + ";", records[0]);
                Assert.Contains("FieldCustomerName=客户" + tag + ";", records[0]);
                Assert.Contains("FieldChildWideAndHight=1000×600;", records[0]);
                Assert.Contains("FieldOrNumber=2;", records[0]);
                Assert.Contains("FieldOrderChildMoney=120;", records[0]);
                // The first record's row number is 1.
                Assert.Contains("FieldRowsCount=1;", records[0]);
                Assert.Contains("FieldChildWideAndHight=400×500;", records[1]);
                Assert.Contains("FieldOrderChildMoney=48;", records[1]);
                // The total covers the lines only, 120 + 48 = 168, because this order has no
                // charges.
                Assert.Contains("FieldOrderMainAllMonty=168;", records[1]);

                // One line gone: the next print of the refreshed list holds only the other.
                Exec("delete from TSS_OrderChild where OrderMainID='" + id + "' and OrderChildWide=1000");
                Click(main, "btnSearch_Click");
                FocusOrder(main, id);
                records = Records(Printed("订单有金额", () => Click(main, "toolbtnPrintOrder_Click")));
                // The second print reads the lines again, so only the remaining line is printed.
                Assert.Single(records);
                Assert.Contains("FieldChildWideAndHight=400×500;", records[0]);
                main.Close();
            }
        }

        [Fact]
        public void PrintingPieceLabelsWritesOneLabelPerPiece()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                FocusOrder(main, id);
                // The label button shows the label-type panel; confirming the type then shows the
                // label panel.
                Click(main, "toolbtnPrintLabel_Click");
                Assert.True(Field<Panel>(main, "panelLabelType").Visible);
                Click(main, "btnPrintLabelType_Click");
                Assert.True(Field<Panel>(main, "panelLabel").Visible);
                string[] records = Records(Printed("单片标签4列10行", () => Click(main, "btnPrintLabel_Click_1")));
                // One label for each of the 10 pieces.
                Assert.Equal(10, records.Length);
                DataTable bars = Query("select ProBarCode from TSS_OrderChildBar where OrderMainID='" + id + "'");
                foreach (DataRow bar in bars.Rows)
                    Assert.Single(records, r => r.Contains("Field条码=" + bar[0] + ";"));
                // The 1000×600 line has 2 pieces × 2 layers, which makes 4 labels.
                Assert.Equal(4, records.Count(r => r.Contains("Field长=1000;") && r.Contains("Field宽=600;")));
                Assert.All(records, r => Assert.Contains("Field客户名称=客户" + tag + ";", r));
                main.Close();
            }
        }

        [Fact]
        public void ProcessesAndMachinesAreAddedEditedAndDeleted()
        {
            // The process code and the machine code are generated by the form and read back from
            // its text boxes.
            string name = "夹胶" + tag, code, mach;
            using (var frm = Show<FrmTechnology>())
            {
                TreeView tree = Field<TreeView>(frm, "tvTechnology");
                Click(frm, "toolbtnAddTec_Click");
                // Adding fills in a new process code, which is read before the other fields are
                // typed.
                code = Field<TextBox>(frm, "txtTechCode").Text;
                Set(frm, "txtTechName", name);
                Set(frm, "txtTechNumber", "6");
                Click(frm, "toolbtnSave_Click");
                Assert.Equal(name, Query("select TechnologyName from TF_Technology where TechnologyID='" + code + "'").Rows[0][0]);
                // Saving adds a node keyed by the code under the tree's root.
                Assert.True(tree.Nodes[0].Nodes.ContainsKey(code));

                // The update edits the process selected in the tree, so the selection comes first.
                tree.SelectedNode = tree.Nodes[0].Nodes[code];
                Click(frm, "toolbtnUpdate_Click");
                Set(frm, "txtTechName", name + "改");
                Click(frm, "toolbtnSave_Click");
                Assert.Equal(name + "改", Query("select TechnologyName from TF_Technology where TechnologyID='" + code + "'").Rows[0][0]);

                // A machine of the new process, in state 维修.
                Click(frm, "toolbtnMachine_Click");
                // The machine code is generated when the machine tab opens for adding.
                mach = Field<TextBox>(frm, "txtMachCode").Text;
                Set(frm, "txtMachName", "夹胶机" + tag);
                // Links the machine to the new process, which the saved MachineTecID confirms.
                Field<ComboBox>(frm, "cmbTechnology").SelectedValue = code;
                // The state value "2" is the 维修 state the comment above describes.
                Field<ComboBox>(frm, "cmbMachState").SelectedValue = "2";
                Click(frm, "toolbtnSave_Click");
                DataTable m = Query("select * from TF_Machine where MachineID='" + mach + "'");
                Assert.Equal("夹胶机" + tag, m.Rows[0]["MachineName"]);
                Assert.Equal(code, m.Rows[0]["MachineTecID"]);
                Assert.Equal("2", m.Rows[0]["MachineStateS"]);
                frm.Close();
            }

            // Opened again, the process lists its machine; a double click opens it for editing in
            // its state, which a save keeps.
            using (var frm = Show<FrmTechnology>())
            {
                TreeView tree = Field<TreeView>(frm, "tvTechnology");
                // The new form reloads everything from the database. Selecting the process loads
                // its machines into gridView1.
                tree.SelectedNode = tree.Nodes[0].Nodes[code];
                GridView view = Field<GridView>(frm, "gridView1");
                Assert.Equal(1, view.RowCount);
                view.FocusedRowHandle = 0;
                // The handler is private, so it is invoked directly with the form as the sender.
                Call(frm, "gridMain_DoubleClick", frm, EventArgs.Empty);
                Assert.Equal(mach, Field<TextBox>(frm, "txtMachCode").Text);
                Click(frm, "toolbtnUpdate_Click");
                Set(frm, "txtMachNumber", "2");
                Click(frm, "toolbtnSave_Click");
                DataRow saved = Query("select MachineNumber, MachineStateS from TF_Machine where MachineID='" + mach + "'").Rows[0];
                Assert.Equal("2", saved["MachineNumber"]);
                // The edit changed only the number; the state saved earlier stays "2".
                Assert.Equal("2", saved["MachineStateS"]);

                Click(frm, "toolbtnDel_Click");
                Assert.Empty(Query("select * from TF_Machine where MachineID='" + mach + "'").Rows);
                // Its list is empty now, and a double click on it loads nothing.
                Assert.Equal(0, view.RowCount);
                Call(frm, "gridMain_DoubleClick", frm, EventArgs.Empty);
                // With no machine rows, the double click leaves the code box empty.
                Assert.Equal("", Field<TextBox>(frm, "txtMachCode").Text);

                // Back on the process tab (the process is still selected in the tree).
                Field<TabControl>(frm, "tabControlTech").SelectedIndex = 0;
                // With the process tab active, delete removes the process and its tree node.
                Click(frm, "toolbtnDel_Click");
                Assert.Empty(Query("select * from TF_Technology where TechnologyID='" + code + "'").Rows);
                Assert.False(tree.Nodes[0].Nodes.ContainsKey(code));
                frm.Close();
            }
        }

        /// <summary>
        /// The Excel import past its OLE DB read (which Mono has not: its OleDbConnection throws
        /// NotImplementedException): the sheet as read is chosen and its columns mapped in
        /// FrmExcelChoose, and the order screen turns its rows into lines.
        /// </summary>
        [Fact]
        public void ExcelSheetColumnsAreMappedAndBecomeOrderLines()
        {
            // Stands for the sheet-name table: two sheets, and the second one holds the sizes.
            var names = new DataTable();
            names.Columns.Add("TABLE_NAME");
            names.Rows.Add("说明$");
            names.Rows.Add("尺寸$");
            // The data set's table index matches the sheet index, so table 1 holds the data of
            // sheet 1.
            var sheets = new DataSet();
            sheets.Tables.Add(new DataTable());
            sheets.Tables[0].Columns.Add("F1");
            DataTable sheet = sheets.Tables.Add("sizes");
            foreach (string c in new[] { "楼", "长度", "宽度", "块数" }) sheet.Columns.Add(c);
            sheet.Rows.Add("1#", "1000", "600", "2");
            // A 合计 row with empty sizes sits between the size rows. It does not become a line.
            sheet.Rows.Add("合计", "", "", "");
            sheet.Rows.Add("2#", "400", "500", "3");
            using (var choose = new FrmExcelChoose { dtSheetName = names, dsDate = sheets, strFileParth = "/tmp/尺寸.xls" })
            {
                Show(choose);
                // Selecting sheet 1 builds one combo box for each of its columns. DoEvents lets
                // that selection handler run.
                Field<ListBox>(choose, "listBoxSheet").SelectedIndex = 1;
                Application.DoEvents();
                // Each combo's Tag holds its column position, so sorting by Tag lines them up with
                // the sheet's columns.
                var combos = Field<GroupBox>(choose, "groupBoxMain").Controls.OfType<ComboBox>().OrderBy(c => Convert.ToInt32(c.Tag)).ToArray();
                Assert.Equal(4, combos.Length);
                // Maps the four columns to building layer, length, width and quantity. The length
                // and width captions come from ClsSys.
                combos[0].SelectedItem = "楼号";
                combos[1].SelectedItem = ClsSys.strLongName;
                combos[2].SelectedItem = ClsSys.strWithName;
                combos[3].SelectedItem = "数量";
                Click(choose, "btnOK_Click");
                // OK records the chosen sheet index and renames the sheet's columns in place, as
                // the next assertion checks.
                Assert.Equal(1, choose.intChooseSheet);
            }
            Assert.Equal(new[] { "OrderChildBuildLayer", "OrderChildWide", "OrderChildHight", "OrderChildNumber" },
                sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            using (var edit = new FrmOrderEdit { strFlag = "AddOrder" })
            {
                Show(edit);
                // AddExcelLines is private, so it is invoked directly with the renamed sheet.
                Call(edit, "AddExcelLines", sheet);
                GridView view = Field<GridView>(edit, "gridView1");
                // The 合计 row, which has no sizes, is skipped, leaving 2 lines.
                Assert.Equal(2, view.RowCount);
                Assert.Equal("1#", view.GetRowCellValue(0, "OrderChildBuildLayer"));
                // The first line's real area is 1000×600 mm × 2 = 1.2 m².
                Assert.Equal(1.2m, Convert.ToDecimal(view.GetRowCellValue(0, "OrderChildRealAllArea")));
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(1, "OrderChildNumber")));
                // The second line's chargeable area is 0.2 m² × 3 = 0.6.
                Assert.Equal(0.6m, Convert.ToDecimal(view.GetRowCellValue(1, "OrderChildMoneyAllArea")));
                edit.Close();
            }
        }

        [Fact]
        public void AnOrderWithAZeroSizeOrNoLinesIsNotSaved()
        {
            SeedCustomerAndProduct();
            using (var edit = new FrmOrderEdit { strFlag = "AddOrder" })
            {
                Show(edit);
                Set(edit, "txtCostomerName", "客户" + tag);
                Set(edit, "txtOrderRemark", "零" + tag);
                // The first save has no lines at all.
                Click(edit, "toolbtnSave_Click");
                // The second attempt has one line whose height is 0.
                AddLine(edit, product, "5+9A+5中空" + tag, 1000, 0, 2, 100m);
                Click(edit, "toolbtnSave_Click");
                // After both refused saves the form is still open and no order carries the remark.
                Assert.True(edit.Visible);
                Assert.Empty(Query("select * from TSS_OrderMain where OrderMainRemark='零" + tag + "'").Rows);
                edit.Close();
            }
        }

        [Fact]
        public void ALayerWithNoTypeGetsNoPiecesAndTheGlassLayerAfterItDoes()
        {
            // The piece query's first row then has no layer type (NULL).
            SeedCustomerAndProduct();
            // The first layer has a null type, so the piece query's first row has no layer type.
            // The second layer is glass.
            string film = NewProduct("夹胶" + tag,
                new object[] { "ProChildType", DBNull.Value, "ProChildDepth", "0.76mm" },
                new object[] { "ProChildDepth", "5mm", "ProChildSort", "白玻" }).Rows[0]["ProMainID"].ToString();
            using (var edit = new FrmOrderEdit { strFlag = "AddOrder" })
            {
                Show(edit);
                Set(edit, "txtCostomerName", "客户" + tag);
                Set(edit, "txtOrderRemark", "夹胶" + tag);
                AddLine(edit, film, "夹胶" + tag, 1000, 600, 2, 100m);
                Click(edit, "toolbtnSave_Click");
            }
            string id = Query("select OrderMainID from TSS_OrderMain where OrderMainRemark='夹胶" + tag + "'").Rows[0][0].ToString();
            // The typeless layer gets no pieces. The glass layer after it gets one piece for each
            // of the line's 2 pieces, marked B.
            Assert.Equal(new object[] { "B", "B" }, Query("select ProChildLayer from TSS_OrderChildBar where OrderMainID='" + id + "'").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void SmallPiecesAreChargedAtLeastThreeTenthsOfASquareMetre()
        {
            SeedCustomerAndProduct();
            using (var edit = new FrmOrderEdit { strFlag = "AddOrder" })
            {
                Show(edit);
                // With the area check on, each piece is charged at least 0.3 m².
                Field<CheckBox>(edit, "chkAreaCheck").Checked = true;
                AddLine(edit, product, "5+9A+5中空" + tag, 400, 500, 3, 80m);
                GridView view = Field<GridView>(edit, "gridView1");
                // A piece of 400×500 mm is really 0.2 m².
                Assert.Equal(0.2m, Convert.ToDecimal(view.GetRowCellValue(0, "OrderChildRealArea")));
                // It is charged 0.3 m², the minimum.
                Assert.Equal(0.3m, Convert.ToDecimal(view.GetRowCellValue(0, "OrderChildMoneyArea")));
                Assert.Equal(0.9m, Convert.ToDecimal(view.GetRowCellValue(0, "OrderChildMoneyAllArea")));
                // 0.3 × 3 pieces = 0.9 m², and 0.9 × 80 = 72.
                Assert.Equal(72m, Convert.ToDecimal(view.GetRowCellValue(0, "OrderChildMoney")));
                edit.Close();
            }
        }

        [Fact]
        public void TheRouteWaitsForTheSizeCheckAndKeepsALaterState()
        {
            SeedCustomerAndProduct();
            using (var main = Show<FrmOrderMain>())
            {
                string id = AddOrder(main);
                // The size-check flag is static and shared across tests, so it is saved here and
                // restored in finally.
                bool check = ClsSys.blWithAndHightCheck;
                try
                {
                    // With size checking on, an order still 已下单 gets no route: no dialog opens.
                    ClsSys.blWithAndHightCheck = true;
                    FocusOrder(main, id);
                    bool opened = false;
                    // If the dialog did open, the handler records that and closes it, so the click
                    // never blocks.
                    using (new OnDialog<FrmSetTechnology>(f => { opened = true; f.Close(); }))
                        Click(main, "tsbtnTechnology_Click");
                    Assert.False(opened);
                    Assert.Equal("已下单", State(id));
                }
                finally
                {
                    ClsSys.blWithAndHightCheck = check;
                }
                // An order already in production keeps its state when its route changes.
                Exec("update TSS_OrderMain set OrderMainState='已派工' where OrderMainID='" + id + "'");
                Click(main, "btnSearch_Click");
                SetProcesses(main, id, "切割");
                // A route change keeps an order in 已派工 in that state.
                Assert.Equal("已派工", State(id));
                main.Close();
            }
        }
    }
}
