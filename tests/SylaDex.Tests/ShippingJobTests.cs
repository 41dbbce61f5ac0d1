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
    /// the dialogs a handler opens modally are worked by <see cref="OnDialog"/>. Run under Xvfb.
    /// </summary>
    [Collection("SysDataService")]
    public class ShippingJobTests : IDisposable
    {
        private readonly DataServiceFixture fx;
        private readonly MessageBoxes boxes = new MessageBoxes();

        public ShippingJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        public void Dispose()
        {
            boxes.Dispose();
        }

        /// <summary>
        /// While it lives, works the first open form that matches once (a dialog a handler shows
        /// modally): the action fills it in and closes it.
        /// </summary>
        private sealed class OnDialog : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 50 };
            public bool Done;

            public OnDialog(Func<Form, bool> match, Action<Form> act)
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                    if (Done || f == null || !f.Visible) return;
                    Done = true;
                    timer.Stop();
                    act(f);
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
            }
        }

        /// <summary>Answers the save-file dialog titled title with the file path.</summary>
        private static OnDialog SaveAs(string title, string path)
        {
            return new OnDialog(f => f.Text == title && f.GetType().Name == "DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "" || c.Text == Path.GetFileName(path)).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
        }

        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        private void Exe(string sql)
        {
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        private static string PrintFolder()
        {
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The text of the one report named name that the action prints.</summary>
        private static string Printed(string name, Action print)
        {
            string folder = PrintFolder();
            var before = new HashSet<string>(Directory.GetFiles(folder, name + "_*.txt"));
            print();
            return Directory.GetFiles(folder, name + "_*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).Single();
        }

        private sealed class Order
        {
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
            string date = (added ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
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
            Assert.True(h >= 0, "order line " + orderChildID + " is not on the note");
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
            return Query("select OrderSendMainID from TSS_OrderSendMain where OrderSendOrderCode='" + o.Code + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void Delivery_note_new_edit_print_export_and_delete()
        {
            Order o = NewOrder();
            string code;
            using (var edit = new FrmSendGoodsEdit { strFlag = "AddSendGoods", strOrderMainID = o.ID, strOrderMainCode = o.Code })
            {
                Show(edit);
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
            Assert.Equal("2", main.Rows[0]["OrderSendState"]);
            Assert.Equal("苏A12345", main.Rows[0]["OrderSendCarCode"]);
            Assert.Equal(650m, Convert.ToDecimal(main.Rows[0]["OrderSendAllMoney"]));   // 3 × 2 m² × 100 + 50 freight
            DataTable lines = Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'");
            Assert.Single(lines.Rows);
            Assert.Equal(3, Convert.ToInt32(lines.Rows[0]["OrderSendNumber"]));
            Assert.Equal(6m, Convert.ToDecimal(lines.Rows[0]["OrderChildMoneyAllArea"]));
            Assert.Equal(600m, decimal.Parse(lines.Rows[0]["OrderSendChildRemark1"].ToString()));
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
                view.FocusedRowHandle = h;

                // Edit: 4 of line 1 and 2 of line 2.
                using (var dialog = new OnDialog(f => f is FrmSendGoodsEdit, f =>
                {
                    Assert.Equal("苏A12345", Field<TextBox>(f, "txtCarCode").Text);
                    SendOnLine(f, o.Line1, 4);
                    SendOnLine(f, o.Line2, 2);
                    Click(f, "tsbtnSave_Click");
                }))
                {
                    Click(list, "toolbtnUpdate_Click");
                    Assert.True(dialog.Done);
                }
                Assert.Equal(880m, Convert.ToDecimal(Query("select OrderSendAllMoney from TSS_OrderSendMain where OrderSendMainID='" + id + "'").Rows[0][0]));
                Assert.Equal(2, Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'").Rows.Count);
                Assert.Equal(4, Sent(o.Line1));
                Assert.Equal(2, Sent(o.Line2));

                h = Handle(view, "OrderSendCode", code);
                view.FocusedRowHandle = h;
                string report = Printed("发货单有金额", () => Click(list, "打印发货单有金额ToolStripMenuItem_Click"));
                Assert.Contains("FieldOrderSendCode=" + code, report);
                Assert.Contains("FieldOrNumber=4;", report);
                Assert.Contains("FieldOrderChildMoney=800.00;", report);
                Assert.Contains("FieldOrderChildMoney=30.00;", report);
                Assert.Contains("FieldMoneyStr=" + ClsSys.GetDollorStr(830) + ";", report);
                Assert.Contains("FieldSendCarCode=苏A12345;", report);

                string file = Path.Combine(Path.GetTempPath(), "send-" + Guid.NewGuid().ToString("N") + ".xls");
                try
                {
                    using (var dialog = SaveAs("导出Excel", file))
                        Click(list, "toolSbtnToExcel_Click");
                    string exported = File.ReadAllText(file);
                    Assert.Contains(code, exported);
                    Assert.Contains(o.Customer, exported);
                }
                finally
                {
                    File.Delete(file);
                }

                Click(list, "toolbtnDelete_Click");
                Assert.Equal(-1, Handle(view, "OrderSendCode", code));
            }
            Assert.Empty(Query("select * from TSS_OrderSendMain where OrderSendMainID='" + id + "'").Rows);
            Assert.Empty(Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'").Rows);
            Assert.Equal(0, Sent(o.Line1));
            Assert.Equal(0, Sent(o.Line2));
            Assert.Equal("已完工", State(o));
        }
        [Fact]
        public void Receiving_a_delivery_note_records_received_pieces_and_the_damage_report()
        {
            Order o = NewOrder();
            string id = Ship(o, 3);
            using (var receive = new FrmSendGoodsReceive { strSendGoodsMainId = id })
            {
                Show(receive);
                GridView view = Field<GridView>(receive, "gridView1");
                int h = Handle(view, "OrderChildID", o.Line1);
                Assert.Equal(3, Convert.ToInt32(view.GetRowCellValue(h, "OrderOKNumber")));
                view.FocusedRowHandle = h;
                view.SetRowCellValue(h, "OrderChildVacancyNumber", 2);
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(h, "SendGoodsNumber")));   // damaged = sent − received
                view.SetRowCellValue(h, "OrderChildRemark", "True");
                Click(receive, "tsbtnSave_Click");
                receive.Close();
                Assert.False(receive.Visible);
            }
            DataTable line = Query("select * from TSS_OrderSendChild where OrderSendMainID='" + id + "'");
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
            }
        }

        [Fact]
        public void Picking_a_vehicle_of_a_carrier_hands_back_plate_and_driver()
        {
            string car = "CL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Exe(string.Format("insert into TF_Car (CarID, CarCode, CarNumberPlate, CarDriver, CarTransID) values ('{0}', '{0}', '苏B·{0}', '赵师傅', 'T01')", car));
            using (var find = Show(new FrmCarFind()))
            {
                TreeView tree = Field<TreeView>(find, "tvTransport");
                tree.SelectedNode = tree.Nodes[0].Nodes["T01"];
                Application.DoEvents();
                GridView view = Field<GridView>(find, "gridView1");
                for (int i = 0; i < view.RowCount; i++)
                    Assert.Equal("T01", view.GetRowCellValue(i, "CarTransID"));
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
                Click(find, "btnReturn_Click");
                Assert.False(find.Visible);
                Assert.Equal("", find.strCarCode);
            }
        }
    }
}
