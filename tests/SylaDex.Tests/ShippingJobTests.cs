/*
 * Runs the shipping, return, receipt/expenditure, allocation and customer-account screens end to
 * end. Each test makes its own order through NewOrder, so its codes, IDs and customer name carry a
 * fresh GUID fragment and no other test's rows match its queries. Screens are opened, filled and
 * clicked with ScreenDriver's static helpers. A dialog that a list's handler shows modally is
 * worked by an OnDialog created before the click, because its timer ticks inside the handler's
 * ShowDialog loop. Printed reports are found by comparing the print folder's files before and
 * after a print, and every outcome is checked by querying the tables through a fresh client from
 * the fixture.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// Shipping, returns and payments, each job run through its screens' own handlers against the
    /// SysDataService stand-in and read back through the service. Message boxes are answered "Yes";
    /// the dialogs a handler opens modally are worked by <see cref="OnDialog{T}"/>. Run under Xvfb.
    /// </summary>
    [Collection("SysDataService")]
    public class ShippingJobTests : IDisposable
    {
        private readonly DataServiceFixture fx;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own message-box
        /// answerer from construction until Dispose stops its timer.
        /// </summary>
        private readonly MessageBoxes boxes = new MessageBoxes();

        public ShippingJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        public void Dispose()
        {
            boxes.Dispose();
        }

        /// <summary>Answers the save-file dialog titled title with the file path.</summary>
        private static OnDialog<Form> SaveAs(string title, string path)
        {
            // Only a form whose type is named DialogForm and whose caption is the title is worked,
            // so other open forms that share the Form base type are left alone.
            return new OnDialog<Form>(f => f.Text == title && f.GetType().Name == "DialogForm", f =>
            {
                // The file-name box is the one combo box that is empty or already holds the file's
                // name; Single throws on none or several, and OnDialog then closes the dialog and
                // rethrows at Dispose.
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "" || c.Text == Path.GetFileName(path)).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
        }

        private DataTable Query(string sql)
        {
            // Each query opens its own client from the fixture and disposes it at once, so no
            // connection lives on between steps.
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        private void Exe(string sql)
        {
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        private static string PrintFolder()
        {
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            // With no PrintPathString in appSettings the temp folder is used; CreateDirectory does
            // nothing when the folder already exists.
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The text of the one report named name that the action prints.</summary>
        private static string Printed(string name, Action print)
        {
            string folder = PrintFolder();
            // Files already there, for instance left by an earlier run, are noted first, so only
            // what this print adds is read.
            var before = new HashSet<string>(Directory.GetFiles(folder, name + "_*.txt"));
            print();
            // Single fails the test unless the print wrote exactly one new file matching
            // name_*.txt.
            return Directory.GetFiles(folder, name + "_*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).Single();
        }

        private sealed class Order
        {
            /// <summary>
            /// All five share one 8-character GUID fragment, so an order and its two lines are
            /// found by ID without clashing with any other test's rows.
            /// </summary>
            public string ID, Code, Customer, Line1, Line2;
        }

        /// <summary>
        /// A finished order (已完工) of a new customer with two lines: 5 pieces of 1000×2000 at
        /// 100 (2 m² each) and 4 pieces of 500×600 at 50 (0.3 m² each); 1060 in all.
        /// </summary>
        private Order NewOrder(DateTime? added = null)
        {
            string n = Guid.NewGuid().ToString("N").Substring(0, 8);
            var o = new Order { ID = "OM" + n, Code = "DD" + n, Customer = "客户" + n, Line1 = "OC1" + n, Line2 = "OC2" + n };
            // The date goes into the SQL as yyyy-MM-dd HH:mm:ss text; a past date lets the account
            // test place an order before its start date.
            string date = (added ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            // OrderMainAllMonty 1060 is the two lines' OrderChildMoney together, 1000 + 60;
            // nothing is received yet.
            Exe(string.Format("insert into TSS_OrderMain (OrderMainID, OrderMainCode, OrderMainCustomerName, OrderMainContractName, OrderMainState, OrderMainAddDate, OrderMainAllMonty, OrderMainDepositReceivedMoney, OrderMainBussinessUser, OrderMainReceivePeople, OrderMainCustomerTel, OrderMainSendAddress) " +
                "values ('{0}', '{1}', '{2}', '滨江花园', '已完工', '{3}', 1060, 0, '李业务', '张收货', '13800000000', '江北路1号')", o.ID, o.Code, o.Customer, date));
            Exe(string.Format("insert into TSS_OrderChild (OrderChildID, OrderChildCode, OrderMainID, OrderChildBuildLayer, ProMainName, OrderChildWide, OrderChildHight, OrderChildNumber, SendGoodsNumber, OrderOKNumber, OrderBuNumber, OrderChildPrice, OrderChildRealArea, OrderChildRealAllArea, OrderChildMoneyArea, OrderChildMoneyAllArea, OrderChildMoney, OrderChildShape, OrderChildVacancyNumber) " +
                "values ('{0}', '{0}', '{1}', '1号楼', '5mm钢化', 1000, 2000, 5, 0, 5, 1, 100, 2, 10, 2, 10, 1000, 'C1', 0)", o.Line1, o.ID));
            Exe(string.Format("insert into TSS_OrderChild (OrderChildID, OrderChildCode, OrderMainID, OrderChildBuildLayer, ProMainName, OrderChildWide, OrderChildHight, OrderChildNumber, SendGoodsNumber, OrderOKNumber, OrderBuNumber, OrderChildPrice, OrderChildRealArea, OrderChildRealAllArea, OrderChildMoneyArea, OrderChildMoneyAllArea, OrderChildMoney, OrderChildShape, OrderChildVacancyNumber) " +
                "values ('{0}', '{0}', '{1}', '1号楼', '8mm钢化', 500, 600, 4, 0, 4, 2, 50, 0.3, 1.2, 0.3, 1.2, 60, 'C2', 0)", o.Line2, o.ID));
            return o;
        }

        private int Sent(string orderChildID)
        {
            // SendGoodsNumber is the count the shipping screens keep on the order line for what
            // has been sent of it.
            return Convert.ToInt32(Query("select SendGoodsNumber from TSS_OrderChild where OrderChildID='" + orderChildID + "'").Rows[0][0]);
        }

        private string State(Order o)
        {
            return Query("select OrderMainState from TSS_OrderMain where OrderMainID='" + o.ID + "'").Rows[0][0].ToString();
        }

        /// <summary>Sets what a line of the delivery note's grid sends, as a user types it.</summary>
        private static void SendOnLine(Form edit, string orderChildID, int number)
        {
            GridView view = Field<GridView>(edit, "gridView1");
            int h = Handle(view, "OrderChildID", orderChildID);
            // A line missing from the note fails here with its ID, instead of as a -1 handle
            // further on.
            Assert.True(h >= 0, "order line " + orderChildID + " is not on the note");
            // The row is focused first, as a user's click would do, before its cell is set.
            view.FocusedRowHandle = h;
            view.SetRowCellValue(h, "SendGoodsNumber", number);
        }

        /// <summary>Ships 3 pieces of line 1 of the order through FrmOrderMain's way into FrmSendGoodsEdit; returns the note's ID.</summary>
        private string Ship(Order o, int number)
        {
            using (var edit = new FrmSendGoodsEdit { strFlag = "AddSendGoods", strOrderMainID = o.ID, strOrderMainCode = o.Code })
            {
                Show(edit);
                SendOnLine(edit, o.Line1, number);
                Click(edit, "tsbtnSave_Click");
            }
            // Each order code is new, so the note found by it is the one just saved.
            return Query("select OrderSendMainID from TSS_OrderSendMain where OrderSendOrderCode='" + o.Code + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void DeliveryNoteNewEditPrintExportAndDelete()
        {
            Order o = NewOrder();
            string code;
            // As in Ship, but the generated note code is kept and the vehicle, driver and freight
            // are filled in before saving.
            using (var edit = new FrmSendGoodsEdit { strFlag = "AddSendGoods", strOrderMainID = o.ID, strOrderMainCode = o.Code })
            {
                Show(edit);
                // The code is read before saving because the screen makes it when it opens; the
                // saved row must carry the same one.
                code = Field<TextBox>(edit, "txtSendGoodsCode").Text;
                Assert.Equal(o.Customer, Field<TextBox>(edit, "txtCustomerName").Text);
                SendOnLine(edit, o.Line1, 3);
                Set(edit, "txtCarCode", "苏A12345");
                Set(edit, "txtDriver", "王师傅");
                Set(edit, "txtOrderSendtransportationexpenses", "50");
                Click(edit, "tsbtnSave_Click");
            }
            DataTable main = Query("select * from TSS_OrderSendMain where OrderSendOrderCode='" + o.Code + "'");
            Assert.Single(main.Rows);
            string id = main.Rows[0]["OrderSendMainID"].ToString();
            Assert.Equal(code, main.Rows[0]["OrderSendCode"]);
            // The note's state is stored as "2"; the list shows the same note as 已发货, asserted
            // below.
            Assert.Equal("2", main.Rows[0]["OrderSendState"]);
            Assert.Equal("苏A12345", main.Rows[0]["OrderSendCarCode"]);
            Assert.Equal(650m, Convert.ToDecimal(main.Rows[0]["OrderSendAllMoney"]));   // 3 × 2 m² × 100 + 50 freight
            DataTable lines = Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'");
            Assert.Single(lines.Rows);
            Assert.Equal(3, Convert.ToInt32(lines.Rows[0]["OrderSendNumber"]));
            // 3 pieces × 2 m² = 6 m².
            Assert.Equal(6m, Convert.ToDecimal(lines.Rows[0]["OrderChildMoneyAllArea"]));
            // The line's money, 6 m² × 100 = 600, is stored as text in OrderSendChildRemark1 and
            // leaves out the freight.
            Assert.Equal(600m, decimal.Parse(lines.Rows[0]["OrderSendChildRemark1"].ToString()));
            // Saving adds the sent pieces to the order line and marks the order 已发货.
            Assert.Equal(3, Sent(o.Line1));
            Assert.Equal(0, Sent(o.Line2));
            Assert.Equal("已发货", State(o));

            using (var list = Show(new FrmSendGoodsMain()))
            {
                GridView view = Field<GridView>(list, "gridView1");
                int h = Handle(view, "OrderSendCode", code);
                Assert.True(h >= 0);
                Assert.Equal("已发货", view.GetRowCellValue(h, "OrderSendState"));
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(h, "OrderSendNumber")));
                // toolbtnUpdate_Click edits the focused note, so the focus has to be set before
                // the click.
                view.FocusedRowHandle = h;

                // Edit: 4 of line 1 and 2 of line 2.
                using (var dialog = new OnDialog<FrmSendGoodsEdit>(f =>
                {
                    // The dialog opens on the saved note, its vehicle read back from the database.
                    Assert.Equal("苏A12345", Field<TextBox>(f, "txtCarCode").Text);
                    SendOnLine(f, o.Line1, 4);
                    SendOnLine(f, o.Line2, 2);
                    Click(f, "tsbtnSave_Click");
                }))
                {
                    // The update handler shows the edit form modally; the OnDialog's timer works
                    // it while ShowDialog waits, and Done proves the form appeared.
                    Click(list, "toolbtnUpdate_Click");
                    Assert.True(dialog.Done);
                }
                Assert.Equal(880m, Convert.ToDecimal(Query("select OrderSendAllMoney from TSS_OrderSendMain where OrderSendMainID='" + id + "'").Rows[0][0]));
                Assert.Equal(2, Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'").Rows.Count);
                Assert.Equal(4, Sent(o.Line1));
                Assert.Equal(2, Sent(o.Line2));

                // The handle is looked up again because the list may have reloaded its rows after
                // the edit.
                h = Handle(view, "OrderSendCode", code);
                view.FocusedRowHandle = h;
                string report = Printed("发货单有金额", () => Click(list, "打印发货单有金额ToolStripMenuItem_Click"));
                Assert.Contains("FieldOrderSendCode=" + code, report);
                Assert.Contains("FieldOrNumber=4;", report);
                // The report lists each line's money and the goods total 830 without freight, the
                // total also in words through ClsSys.GetDollorStr.
                Assert.Contains("FieldOrderChildMoney=800.00;", report);
                Assert.Contains("FieldOrderChildMoney=30.00;", report);
                Assert.Contains("FieldMoneyStr=" + ClsSys.GetDollorStr(830) + ";", report);
                Assert.Contains("FieldSendCarCode=苏A12345;", report);

                // A unique temp path keeps runs apart; the finally deletes the file even when an
                // assert fails.
                string file = Path.Combine(Path.GetTempPath(), "send-" + Guid.NewGuid().ToString("N") + ".xls");
                try
                {
                    // The SaveAs dialog answers the export's save-file dialog with the path, so
                    // the export writes there.
                    using (var dialog = SaveAs("导出Excel", file))
                        Click(list, "toolSbtnToExcel_Click");
                    // The export is read as plain text, so the note code and customer must appear
                    // in it literally.
                    string exported = File.ReadAllText(file);
                    Assert.Contains(code, exported);
                    Assert.Contains(o.Customer, exported);
                }
                finally
                {
                    File.Delete(file);
                }

                // Any confirming message box is answered Yes by this test's MessageBoxes.
                Click(list, "toolbtnDelete_Click");
                Assert.Equal(-1, Handle(view, "OrderSendCode", code));
            }
            Assert.Empty(Query("select * from TSS_OrderSendMain where OrderSendMainID='" + id + "'").Rows);
            Assert.Empty(Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'").Rows);
            // Deleting the note takes its pieces back off both order lines and returns the order
            // to 已完工.
            Assert.Equal(0, Sent(o.Line1));
            Assert.Equal(0, Sent(o.Line2));
            Assert.Equal("已完工", State(o));
        }
        [Fact]
        public void ReceivingADeliveryNoteRecordsReceivedPiecesAndTheDamageReport()
        {
            Order o = NewOrder();
            string id = Ship(o, 3);
            using (var receive = new FrmSendGoodsReceive { strSendGoodsMainId = id })
            {
                Show(receive);
                GridView view = Field<GridView>(receive, "gridView1");
                int h = Handle(view, "OrderChildID", o.Line1);
                // In this grid OrderOKNumber shows the 3 pieces the note sent.
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(h, "OrderOKNumber")));
                view.FocusedRowHandle = h;
                // Receiving 2 of the 3 makes the grid's SendGoodsNumber column show the damaged
                // count, 3 − 2 = 1.
                view.SetRowCellValue(h, "OrderChildVacancyNumber", 2);
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(h, "SendGoodsNumber")));   // damaged = sent − received
                view.SetRowCellValue(h, "OrderChildRemark", "True");
                Click(receive, "tsbtnSave_Click");
                receive.Close();
                // Close only hides the form here; the using disposes it afterwards.
                Assert.False(receive.Visible);
            }
            DataTable line = Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'");
            // The received 2 is saved on the note line beside the sent 3; receiving changes
            // neither the order line's sent count nor the order's state.
            Assert.Equal(2, Convert.ToInt32(line.Rows[0]["OrderReceiveNumber"]));
            Assert.Equal(3, Convert.ToInt32(line.Rows[0]["OrderSendNumber"]));
            Assert.Equal(3, Sent(o.Line1));
            Assert.Equal("已发货", State(o));

            // Opened again, it shows what was received.
            using (var receive = Show(new FrmSendGoodsReceive { strSendGoodsMainId = id }))
            {
                GridView view = Field<GridView>(receive, "gridView1");
                int h = Handle(view, "OrderChildID", o.Line1);
                Assert.Equal(2, Convert.ToInt32(view.GetRowCellValue(h, "OrderChildVacancyNumber")));
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(h, "SendGoodsNumber")));

                // A received count cleared counts as none received: all three damaged, and it saves.
                view.FocusedRowHandle = h;
                // Type goes through the grid's own cell editor, so the cleared text reaches the
                // screen the way a user's edit does.
                Type(view, h, "OrderChildVacancyNumber", "");
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(h, "SendGoodsNumber")));
                Click(receive, "tsbtnSave_Click");
            }
            // The cleared count is saved as null, not as 0.
            Assert.Equal(DBNull.Value, Query("select OrderReceiveNumber from TSS_OrderSendChild where OrderSendMainID='" + id + "'").Rows[0][0]);
        }

        [Fact]
        public void PickingAVehicleOfACarrierHandsBackPlateAndDriver()
        {
            // A unique car code; the plate and driver are built from it so they can be checked
            // after choosing.
            string car = "CL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The car belongs to carrier T01, found in the tree as the child node keyed T01 under
            // the first node.
            Exe(string.Format("insert into TF_Car (CarID, CarCode, CarNumberPlate, CarDriver, CarTransID) values ('{0}', '{0}', '苏B·{0}', '赵师傅', 'T01')", car));
            using (var find = Show(new FrmCarFind()))
            {
                TreeView tree = Field<TreeView>(find, "tvTransport");
                tree.SelectedNode = tree.Nodes[0].Nodes["T01"];
                // DoEvents lets the tree's selection handler reload the grid; after it every row
                // must belong to T01.
                Application.DoEvents();
                GridView view = Field<GridView>(find, "gridView1");
                for (int i = 0; i < view.RowCount; i++)
                    Assert.Equal("T01", view.GetRowCellValue(i, "CarTransID"));
                // Choosing the focused car hands its ID, plate and driver back through the form's
                // public fields and hides the form.
                view.FocusedRowHandle = Handle(view, "CarID", car);
                Click(find, "btnChoose_Click");
                Assert.Equal(car, find.strCarID);
                Assert.Equal("苏B·" + car, find.strCarCode);
                Assert.Equal("赵师傅", find.strDriver);
                Assert.False(find.Visible);
            }
            // 返回 leaves without a vehicle.
            using (var find = Show(new FrmCarFind()))
            {
                GridView view = Field<GridView>(find, "gridView1");
                view.FocusedRowHandle = Handle(view, "CarID", car);
                // 返回 with a row focused still hides the form and hands back an empty strCarCode.
                Click(find, "btnReturn_Click");
                Assert.False(find.Visible);
                Assert.Equal("", find.strCarCode);
            }
        }
        /// <summary>Sets what a line of the return's grid takes back, as a user types it.</summary>
        private static void ReturnOnLine(Form edit, string orderChildID, int number)
        {
            GridView view = Field<GridView>(edit, "gridView1");
            int h = Handle(view, "OrderChildID", orderChildID);
            view.FocusedRowHandle = h;
            // In the return's grid the SendGoodsNumber column holds the pieces to take back;
            // unlike SendOnLine, a missing line is not asserted here.
            view.SetRowCellValue(h, "SendGoodsNumber", number);
        }

        [Fact]
        public void SalesReturnNewEditPrintListAndDelete()
        {
            Order o = NewOrder();
            Ship(o, 3);
            string code;
            using (var edit = new FrmTuiHuoEdit { strFlag = "AddTuiHuo", strOrderMainID = o.ID, strOrderMainCode = o.Code })
            {
                Show(edit);
                code = Field<TextBox>(edit, "txtTuiHuoCode").Text;
                GridView view = Field<GridView>(edit, "gridView1");
                // In this grid OrderChildVacancyNumber shows what was already sent of the line.
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(Handle(view, "OrderChildID", o.Line1), "OrderChildVacancyNumber")));   // already sent
                ReturnOnLine(edit, o.Line1, 2);
                Click(edit, "tsbtnSave_Click");
            }
            DataTable main = Query("select * from TSS_OrderTuiHuoMain where TuiHuoOrderCode='" + o.Code + "'");
            Assert.Single(main.Rows);
            string id = main.Rows[0]["TuiHuoMainID"].ToString();
            Assert.Equal(code, main.Rows[0]["TuiHuoCode"]);
            Assert.Equal(o.Customer, main.Rows[0]["TuiHuoCustomerName"]);
            Assert.Equal(400m, Convert.ToDecimal(main.Rows[0]["TuiHuoAllMoney"]));   // 2 × 2 m² × 100
            DataTable line = Query("select * from TSS_OrderTuiHuoChild where TuiHuoMainID='" + id + "' and TuiHuoOrderChildID='" + o.Line1 + "'");
            Assert.Equal(2, Convert.ToInt32(line.Rows[0]["TuiHuoNumber"]));
            // The return line keeps the 3 sent beside the 2 returned.
            Assert.Equal(3, Convert.ToInt32(line.Rows[0]["OrderSendNumber"]));
            // 2 pieces × 2 m² = 4 m².
            Assert.Equal(4m, Convert.ToDecimal(line.Rows[0]["TuiHuoMoneyAllArea"]));

            using (var list = Show(new FrmTuiHuoMain()))
            {
                GridView view = Field<GridView>(list, "gridView1");
                int h = Handle(view, "TuiHuoCode", code);
                Assert.True(h >= 0);
                Assert.Equal(2, Convert.ToInt32(view.GetRowCellValue(h, "OrderSendNumber")));   // returned pieces
                view.FocusedRowHandle = h;
                using (var dialog = new OnDialog<FrmTuiHuoEdit>(f =>
                {
                    ReturnOnLine(f, o.Line1, 1);
                    ReturnOnLine(f, o.Line2, 1);
                    Click(f, "tsbtnSave_Click");
                }))
                {
                    Click(list, "toolbtnUpdate_Click");
                    Assert.True(dialog.Done);
                }
                Assert.Equal(215m, Convert.ToDecimal(Query("select TuiHuoAllMoney from TSS_OrderTuiHuoMain where TuiHuoMainID='" + id + "'").Rows[0][0]));   // 200 + 0.3 × 50
                // The edited return now has a line for each of the two order lines.
                Assert.Equal(2, Query("select * from TSS_OrderTuiHuoChild where TuiHuoMainID='" + id + "'").Rows.Count);

                view.FocusedRowHandle = Handle(view, "TuiHuoCode", code);
                string report = Printed("销售退货单", () => Click(list, "tsbtnPrintTuiHuo_Click"));
                Assert.Contains("Field退货单号=" + code, report);
                Assert.Contains("Field明细金额=200", report);
                Assert.Contains("Field金额=215", report);

                // The order keeps what was sent and its state: a return does not change the order.
                Assert.Equal(3, Sent(o.Line1));
                Assert.Equal("已发货", State(o));

                using (var reback = Show(new FrmRebackGoods()))
                {
                    GridView returns = Field<GridView>(reback, "gridView1");
                    int r = Handle(returns, "TuiHuoCode", code);
                    Assert.True(r >= 0);
                    returns.FocusedRowHandle = r;
                    // Focusing a return and pumping messages fills the detail grid gridView2 with
                    // that return's lines.
                    Application.DoEvents();
                    GridView lines = Field<GridView>(reback, "gridView2");
                    Assert.Equal(2, lines.RowCount);
                    // Both lines return 1 piece each; Handle picks the first row of this return.
                    Assert.Equal(1, Convert.ToInt32(lines.GetRowCellValue(Handle(lines, "TuiHuoMainID", id), "退货数量")));
                }

                // The return is focused again, since delete works on the focused row of the list.
                view.FocusedRowHandle = Handle(view, "TuiHuoCode", code);
                Click(list, "toolbtnDelete_Click");
                Assert.Equal(-1, Handle(view, "TuiHuoCode", code));
            }
            // Deleting the return removes its head row and all its lines.
            Assert.Empty(Query("select * from TSS_OrderTuiHuoMain where TuiHuoMainID='" + id + "'").Rows);
            Assert.Empty(Query("select * from TSS_OrderTuiHuoChild where TuiHuoMainID='" + id + "'").Rows);
        }
        [Fact]
        public void SalesReturnOfTheWholeOrderSavesItsValue()
        {
            Order o = NewOrder();
            Ship(o, 3);
            using (var edit = new FrmTuiHuoEdit { strFlag = "AddTuiHuo", strOrderMainID = o.ID, strOrderMainCode = o.Code })
            {
                Show(edit);
                Click(edit, "btnSendAll_Click");   // 全部退货
                Click(edit, "tsbtnSave_Click");
            }
            DataRow main = Query("select * from TSS_OrderTuiHuoMain where TuiHuoOrderCode='" + o.Code + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(1060m, Convert.ToDecimal(main["TuiHuoAllMoney"]));
        }

        /// <summary>
        /// A member of the receipt form: FrmeExpend is a FrmOrderPay, whose private members the
        /// driver's lookup on the derived type does not see.
        /// </summary>
        private static T PayField<T>(Form pay, string name)
        {
            // Looking the field up on FrmOrderPay itself reaches it on either form; a wrong name
            // gives null and GetValue then throws.
            return (T)typeof(FrmOrderPay).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(pay);
        }

        private static void PaySave(Form pay)
        {
            try
            {
                // The save handler is taken from FrmOrderPay for the same reason; unlike
                // ScreenDriver.Call, no DoEvents follows the call.
                typeof(FrmOrderPay).GetMethod("tsbtnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pay, new object[] { pay, EventArgs.Empty });
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // The handler's own exception is rethrown in place of the reflection wrapper, so a
                // failing save shows its real cause.
                throw ex.InnerException;
            }
        }

        /// <summary>Fills the receipt or expenditure dialog for the customer and saves it.</summary>
        private static void FillPay(Form pay, Order o, string money, string remark)
        {
            // The customer box gets its Tag ("C" plus the order ID) and Text set directly; no
            // customer is picked through the screen.
            TextBox cust = PayField<TextBox>(pay, "txtCustName");
            cust.Tag = "C" + o.ID;
            cust.Text = o.Customer;
            PayField<TextBox>(pay, "txtPayMoneyNumber").Text = money;
            PayField<TextBox>(pay, "txtRemark").Text = remark;
            PaySave(pay);
        }

        /// <summary>How many of the order's customer's receipts and expenditures the list shows.</summary>
        private static int Listed(GridView view, Order o)
        {
            // Counting by customer name is safe because each order's customer name carries its own
            // GUID fragment.
            return Enumerable.Range(0, view.RowCount).Count(h => Convert.ToString(view.GetRowCellValue(h, "CustName")) == o.Customer);
        }

        private static int Focus(GridView view, string field, string value)
        {
            // Pending grid reloads run first, so the handle found is for the rows now shown.
            Application.DoEvents();
            int h = Handle(view, field, value);
            Assert.True(h >= 0, value + " is not listed");
            view.FocusedRowHandle = h;
            return h;
        }

        [Fact]
        public void ReceiptAndExpenditureNewEditPrintDeleteAndTheAllocationProposal()
        {
            Order o = NewOrder();
            // 3 pieces × 2 m² × 100 = 600 of glass sent.
            Ship(o, 3);   // 600 of glass sent
            using (var list = Show(new FrmOrderPayManage()))
            {
                GridView view = Field<GridView>(list, "gridView1");
                // each listed as soon as it is saved, without 查询
                using (var dialog = new OnDialog<FrmOrderPay>(f => !(f is FrmeExpend), f => FillPay(f, o, "1000", "首付")))
                    Click(list, "toolbtnAdd_Click");
                Assert.Equal(1, Listed(view, o));
                // FrmeExpend derives from FrmOrderPay, which is why the receipt's OnDialog above
                // excludes it by match; here the type alone picks it.
                using (var dialog = new OnDialog<FrmeExpend>(f => FillPay(f, o, "120", "退运费")))
                    Click(list, "toolbtnAddZhi_Click");
                Assert.Equal(2, Listed(view, o));
            }
            using (var list = Show(new FrmOrderPayManage()))
            {
                GridView view = Field<GridView>(list, "gridView1");
                // The descending sort on PayMoneyRemark2 is what puts 收款单 in row 0 and 支出单 in row
                // 1, as the asserts below expect.
                DataTable pays = Query("select * from TX_PayMoneyMain where CustName='" + o.Customer + "' order by PayMoneyRemark2 desc");
                Assert.Equal(2, pays.Rows.Count);
                DataRow receipt = pays.Rows[0], expend = pays.Rows[1];
                Assert.Equal("收款单", receipt["PayMoneyRemark2"]);
                Assert.StartsWith("SK", receipt["PayMoneyID"].ToString());
                Assert.Equal(1000m, Convert.ToDecimal(receipt["PayMoneyNumber"]));
                Assert.Equal("支出单", expend["PayMoneyRemark2"]);
                // The expenditure entered as 120 is stored negative; the SK and ZC ID prefixes
                // also tell the two kinds apart.
                Assert.Equal(-120m, Convert.ToDecimal(expend["PayMoneyNumber"]));
                Assert.StartsWith("ZC", expend["PayMoneyID"].ToString());
                string receiptID = receipt["PayMoneyID"].ToString(), expendID = expend["PayMoneyID"].ToString();

                // Allocation: the receipt pays for what was sent of the order.
                Focus(view, "PayMoneyID", receiptID);
                using (var dialog = new OnDialog<FrmOrderFenTan>(f =>
                {
                    // The allocation dialog starts from the receipt's 1000, shown to three
                    // decimals.
                    Assert.Equal("1000.000", Field<TextBox>(f, "txtShareMoney").Text);
                    GridView orders = Field<GridView>(f, "GridView");
                    int h = Handle(orders, "订单编号", o.Code);
                    // 已发货金额 is the money of what was sent, 600; sharing the 1000 over this one
                    // selected order gives it 600, no more than was sent.
                    Assert.Equal(600m, Convert.ToDecimal(orders.GetRowCellValue(h, "已发货金额")));
                    orders.SelectRow(h);
                    Click(f, "btnShare_Click");
                    Assert.Equal(600m, Convert.ToDecimal(orders.GetRowCellValue(h, "本次收款")));
                    Click(f, "btnSure_Click");
                }))
                {
                    Click(list, "tsbtnOrderFen_Click");
                    Assert.True(dialog.Done);
                }
                DataRow share = Query("select * from TX_PayMoneyChild where PayMoneyMainID='" + receiptID + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(o.ID, share["OrderMainID"]);
                Assert.Equal(600m, Convert.ToDecimal(share["PayMoneyChildMoney"]));
                // Confirming stores one TX_PayMoneyChild row of 600 for the order and raises its
                // received money from 0 to 600.
                Assert.Equal(600m, Convert.ToDecimal(Query("select OrderMainDepositReceivedMoney from TSS_OrderMain where OrderMainID='" + o.ID + "'").Rows[0][0]));

                // Edit: the receipt becomes 900, the expenditure 150.
                Focus(view, "PayMoneyID", receiptID);
                // The update handler opens the form that matches the focused row's kind: the
                // receipt form here, FrmeExpend below.
                using (var dialog = new OnDialog<FrmOrderPay>(f => !(f is FrmeExpend), f =>
                {
                    Assert.Equal(1000m, decimal.Parse(PayField<TextBox>(f, "txtPayMoneyNumber").Text));
                    PayField<TextBox>(f, "txtPayMoneyNumber").Text = "900";
                    PaySave(f);
                }))
                    Click(list, "toolbtnUpdate_Click");
                // The list is searched again before the expenditure is focused, and again below
                // before printing.
                Click(list, "btnSearch_Click");
                Focus(view, "PayMoneyID", expendID);
                using (var dialog = new OnDialog<FrmeExpend>(f =>
                {
                    PayField<TextBox>(f, "txtPayMoneyNumber").Text = "150";
                    PaySave(f);
                }))
                    Click(list, "toolbtnUpdate_Click");
                // Edits keep the sign of each kind: 900 for the receipt, -150 for the expenditure
                // typed as 150.
                Assert.Equal(900m, Convert.ToDecimal(Query("select PayMoneyNumber from TX_PayMoneyMain where PayMoneyID='" + receiptID + "'").Rows[0][0]));
                Assert.Equal(-150m, Convert.ToDecimal(Query("select PayMoneyNumber from TX_PayMoneyMain where PayMoneyID='" + expendID + "'").Rows[0][0]));
                Click(list, "btnSearch_Click");

                Focus(view, "PayMoneyID", receiptID);
                string printed = Printed("收据", () => Click(list, "打印收据ToolStripMenuItem_Click"));
                Assert.Contains("Field客户名称=" + o.Customer, printed);
                Assert.Contains("Field金额=900", printed);
                Focus(view, "PayMoneyID", expendID);
                printed = Printed("付款凭证", () => Click(list, "打印付款凭证ToolStripMenuItem_Click"));
                // The payment voucher shows the expenditure as a positive 150, with its remark as
                // 摘要.
                Assert.Contains("Field合计金额=150;", printed);
                Assert.Contains("Field摘要=退运费", printed);

                Focus(view, "PayMoneyID", receiptID);
                // Deleting the receipt removes its allocation and takes its 600 back off the
                // order's received money.
                Click(list, "toolbtnDel_Click");
                // its allocation goes with it, and what the order received with that
                Assert.Empty(Query("select * from TX_PayMoneyChild where PayMoneyMainID='" + receiptID + "'").Rows);
                Assert.Equal(0m, Convert.ToDecimal(Query("select OrderMainDepositReceivedMoney from TSS_OrderMain where OrderMainID='" + o.ID + "'").Rows[0][0]));
                Assert.Equal(1, Listed(view, o));
                Focus(view, "PayMoneyID", expendID);
                Click(list, "toolbtnDel_Click");
                // After both deletes neither row is in the list, and nothing of this customer is
                // left in TX_PayMoneyMain.
                Assert.Equal(-1, Handle(view, "PayMoneyID", receiptID));
            }
            Assert.Empty(Query("select * from TX_PayMoneyMain where CustName='" + o.Customer + "'").Rows);
        }
        [Fact]
        public void AllocationOverTwoOrdersGivesEachWhatWasSentLessWhatItHasReceived()
        {
            Order a = NewOrder(), b = NewOrder();
            // Order b is moved to a's customer, so both orders show up in the allocation for a's
            // receipt.
            Exe("update TSS_OrderMain set OrderMainCustomerName='" + a.Customer + "' where OrderMainID='" + b.ID + "'");
            Exe("update TSS_OrderMain set OrderMainAllMonty=1100 where OrderMainID='" + a.ID + "'");   // listed, and chosen, first
            Ship(a, 3);   // 600 sent of each
            Ship(b, 3);
            // An earlier allocation of 200 to order a, under a receipt ID built from a's ID,
            // counts as already received by a.
            Exe("insert into TX_PayMoneyChild (PayMoneyChildID, PayMoneyMainID, OrderMainID, PayMoneyChildMoney) values ('PC" + a.ID + "', 'SK" + a.ID + "', '" + a.ID + "', 200)");
            using (var list = Show(new FrmOrderPayManage()))
            {
                GridView view = Field<GridView>(list, "gridView1");
                // A new receipt of 1000 for the shared customer.
                using (var dialog = new OnDialog<FrmOrderPay>(f => !(f is FrmeExpend), f => FillPay(f, a, "1000", "货款")))
                    Click(list, "toolbtnAdd_Click");
                // The new receipt is the customer's only row in the list, so the customer name is
                // enough to focus it.
                Focus(view, "CustName", a.Customer);
                using (var dialog = new OnDialog<FrmOrderFenTan>(f =>
                {
                    GridView orders = Field<GridView>(f, "GridView");
                    int ha = Handle(orders, "订单编号", a.Code), hb = Handle(orders, "订单编号", b.Code);
                    orders.SelectRow(ha);
                    orders.SelectRow(hb);
                    Click(f, "btnShare_Click");
                    // Order a: 600 sent − 200 received = 400; order b: 600 − 0 = 600; together the
                    // receipt's 1000.
                    Assert.Equal(400m, Convert.ToDecimal(orders.GetRowCellValue(ha, "本次收款")));
                    Assert.Equal(600m, Convert.ToDecimal(orders.GetRowCellValue(hb, "本次收款")));
                    // The dialog is closed without 确定, so only the proposal is checked; closing a
                    // modal form sets its DialogResult, so OnDialog does not count it as left
                    // open.
                    f.Close();
                }))
                {
                    Click(list, "tsbtnOrderFen_Click");
                    Assert.True(dialog.Done);
                }
            }
        }

        [Fact]
        public void CustomerAccountRunsOrdersLessReceiptsPlusExpenditures()
        {
            // Two months back, this order falls before the account's start date and so lands in
            // the opening balance.
            Order old = NewOrder(DateTime.Now.AddMonths(-2));
            Order o = NewOrder(DateTime.Now.AddDays(-2));
            // The old order is moved to o's customer, so both orders count in one account.
            Exe("update TSS_OrderMain set OrderMainCustomerName='" + o.Customer + "' where OrderMainID='" + old.ID + "'");
            using (var receipt = Show(new FrmOrderPay { strShowType = "Add" }))
            {
                // The receipt is dated yesterday, after o's order two days back.
                PayField<DateTimePicker>(receipt, "dtpPayMoneyDate").Value = DateTime.Today.AddDays(-1);
                FillPay(receipt, o, "1000", "货款");
            }
            // An expenditure of 150 for the same customer, stored as -150.
            using (var expend = Show(new FrmeExpend { strShowType = "Add" }))
                FillPay(expend, o, "150", "退款");
            using (var account = Show(new FrmCustGOTO()))
            {
                Set(account, "txtCustomer", o.Customer);
                // A start three days back lies after the old order and before o's order, which
                // splits them between opening balance and period rows.
                Field<DateTimePicker>(account, "dtpStart").Value = DateTime.Today.AddDays(-3);
                Click(account, "btnSearch_Click");
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(account, "gridMain").DataSource;
                // The rows run in date order: opening balance, o's order, the receipt, then the
                // expenditure.
                Assert.Equal(new[] { "期初余额", "订单", "收款单", "支出单" }, rows.Rows.Cast<DataRow>().Select(r => r["RecordType"].ToString()).ToArray());
                Assert.Equal(1060m, rows.Rows[0]["Balance"]);               // the order of two months ago
                // 1060 + 1060 = 2120 after o's order; 2120 − 1000 = 1120 after the receipt.
                Assert.Equal(2120m, rows.Rows[1]["Balance"]);
                Assert.Equal(1120m, rows.Rows[2]["Balance"]);
                Assert.Equal(1270m, rows.Rows[3]["Balance"]);               // money paid out raises what the customer owes
                // The label shows the closing balance to three decimals.
                Assert.Equal("期末余额：1270.000", Field<Label>(account, "lblBalance").Text);
            }
        }
    }
}
