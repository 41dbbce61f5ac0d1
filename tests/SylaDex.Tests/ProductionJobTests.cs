/*
 * Runs production screens end to end. Each test seeds orders, glass bars and packing scans with
 * SQL through a client of the shared fixture. It then opens a screen with the ScreenDriver
 * helpers, sets its controls and invokes its click handlers by name. Finally it checks the form's
 * own data sets and grids, the rows written to the database, and the report text files that the
 * print buttons leave behind. A short random tag goes into every code and name a test writes, so
 * rows from other tests or earlier runs do not match its queries. SeedOrder creates the product on
 * first use and keeps its ids in pm and pc, which Pack reuses, so Pack needs an earlier SeedOrder
 * in the same test.
 */
using System;
using System.Collections.Generic;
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
    /// Production jobs run from their screens as a user would, against the data-service stand-in:
    /// rack split (FrmFenJiaXiang), rack results and labels (FrmPrintLabelFenResult), packing scans
    /// and shipping (FrmScanResult), products (FrmProducts/FrmProEdit) and the sales report
    /// (FrmOrderReport). Orders and scans are seeded through the service for setup; message boxes
    /// are answered "Yes" and recorded.
    /// </summary>
    [Collection("SysDataService")]
    public class ProductionJobTests : IDisposable
    {
        /// <summary>
        /// Shared by the tests of the "SysDataService" collection, and xUnit runs the tests of one
        /// collection one at a time, so these tests never write the settings table or the report
        /// folder concurrently.
        /// </summary>
        private readonly DataServiceFixture fx;
        /// <summary>
        /// Records the text of every message box raised while the test runs and answers it; the
        /// product test reads the last recorded text to check a refusal.
        /// </summary>
        private readonly MessageBoxes boxes = new MessageBoxes();
        /// <summary>
        /// Six upper-case hex characters taken from a new GUID. xUnit creates a new instance for
        /// each test, so each test gets its own tag; a tag of "AB12CD" makes the order code
        /// "DDAB12CD".
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        /// <summary>
        /// xUnit passes in the one fixture instance of the collection.
        /// </summary>
        public ProductionJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Runs after each test and releases the message-box recorder.
        /// </summary>
        public void Dispose()
        {
            boxes.Dispose();
        }

        /// <summary>
        /// Each call opens its own client and disposes it before returning. Only the first table of
        /// the result set is returned, so any further tables a statement yields are dropped.
        /// </summary>
        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        /// <summary>
        /// Opens a client per statement, as Query does; all seeding and clean-up SQL of the tests
        /// goes through here.
        /// </summary>
        private void Exec(string sql)
        {
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        /// <summary>The lines of the newest report text of that template, deleted after reading.</summary>
        private static string[] Printed(string template)
        {
            // Reports go to the folder named by the PrintPathString app setting, or to the temp
            // folder when that setting is missing or empty; ClearPrinted looks in the same place.
            string folder = System.Configuration.ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            // Files of one template are named "<template>_*.txt". Ordering them by last write time
            // picks the newest print, and the result is null when none exists, which makes the
            // assert fail with the template's name.
            string file = Directory.GetFiles(folder, template + "_*.txt").OrderBy(File.GetLastWriteTimeUtc).LastOrDefault();
            Assert.True(file != null, "no report " + template);
            string[] lines = File.ReadAllLines(file);
            // Deleted after reading, so when a template is printed twice in one test, each Printed
            // call reads the file of its own print.
            File.Delete(file);
            return lines;
        }

        /// <summary>
        /// Called before a print, so that Printed cannot pick up a file left by an earlier test or
        /// run.
        /// </summary>
        private static void ClearPrinted(string template)
        {
            string folder = System.Configuration.ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            foreach (string f in Directory.GetFiles(folder, template + "_*.txt")) File.Delete(f);
        }

        /// <summary>The product of this test's orders and its one layer.</summary>
        private string pm, pc;

        /// <summary>
        /// A one-layer product (5mm 白玻, 12.5 a m², made in FrmProEdit) and an order of it with
        /// the given lines (width, height, pieces); every piece gets its glass bar. Returns the
        /// order id; the code is "DD" + tag.
        /// </summary>
        private string SeedOrder(string customer, params int[][] lines)
        {
            return SeedOrder("", customer, lines);
        }

        /// <summary>An order (of the same product): ids and code end in <paramref name="no"/>.</summary>
        private string SeedOrder(string no, string customer, params int[][] lines)
        {
            string om = "OM" + tag + no;
            // The product is made only for the first order of a test. Every order of that test
            // then refers to the same product and layer, and Pack can use pm and pc afterwards.
            if (pm == null)
            {
                // One layer: depth 5mm, sort 白玻, weight 12.5 a m². The name carries the tag, so
                // product lists of different tests do not share it.
                DataRow layer = NewProduct("5mm白玻" + tag, new object[] { "ProChildDepth", "5mm", "ProChildSort", "白玻", "ProChildWeight", 12.5m }).Rows[0];
                pm = layer["ProMainID"].ToString();
                pc = layer["ProChildID"].ToString();
            }
            // Every order starts in state 已下达 with a fixed add date; the report tests rewrite
            // OrderMainAddDate afterwards.
            Exec(string.Format("insert into TSS_OrderMain (OrderMainID, OrderMainCode, OrderMainCustomerName, OrderMainState, OrderMainAddDate) values ('{0}', 'DD{1}', '{2}', '已下达', '2024-03-05 10:00:00')", om, tag + no, customer));
            for (int l = 0; l < lines.Length; l++)
            {
                string oc = "OC" + tag + no + l;
                // Area is width × height / 1,000,000 in m², and money is area × the price 50,
                // written as / 20,000. A 1000 × 800 line of 4 pieces gets 0.8 a piece, 3.2 in all,
                // and 160. OrderBuNumber gets l + 1 and SendGoodsNumber starts at 0.
                Exec(string.Format("insert into TSS_OrderChild (OrderChildID, OrderChildCode, OrderMainID, ProMainCode, ProMainName, OrderChildWide, OrderChildHight, OrderChildNumber, OrderBuNumber, SendGoodsNumber, OrderChildPrice, OrderChildRealArea, OrderChildMoneyArea, OrderChildRealAllArea, OrderChildMoneyAllArea, OrderChildMoney) " +
                    "values ('{0}', '{0}', '{1}', '{2}', '5mm白玻{3}', {4}, {5}, {6}, {7}, 0, 50, {8}, {8}, {9}, {9}, {10})", oc, om, pm, tag, lines[l][0], lines[l][1], lines[l][2], l + 1,
                    lines[l][0] * lines[l][1] / 1000000m, lines[l][0] * lines[l][1] * lines[l][2] / 1000000m, lines[l][0] * lines[l][1] * lines[l][2] / 20000m));
                for (int p = 0; p < lines[l][2]; p++)
                {
                    Exec(string.Format("insert into TSS_OrderChildBar (ProBarID, ProBarCode, ProMainID, ProChildID, OrderMainID, OrderChildID, ProMainName, ProChildLayer, OrderWide, OrderHight, OrderChildWide, OrderChildHight, OrderChildNumber, ProChildDepth, OrderChildBuildLayer, OrderChildWondowNo, ScanSpare1) " +
                        "values ('B{0}{1}{2}', 'BC{0}{1}{2}', '{3}', '{4}', '{5}', '{6}', '5mm白玻{0}', '1', {7}, {8}, {7}, {8}, {9}, '5mm', '1#', 'C1', 'CC{0}{1}{2}')",
                        tag + no, l, p, pm, pc, om, oc, lines[l][0], lines[l][1], lines[l][2]));
                }
            }
            return om;
        }

        /// <summary>
        /// Opens the rack split on the order, loads its glass and splits it with at most 3 pieces
        /// and 20 mm of glass a rack, same sizes only, racks numbered (not lettered).
        /// </summary>
        private FrmFenJiaXiang Split(string om, string no = "")
        {
            // The order id and code are passed already wrapped in single quotes. The code needs
            // the order's number suffix when the order was seeded with one.
            var form = Show(new FrmFenJiaXiang { strOrderID = "'" + om + "'", strOrderCode = "'DD" + tag + no + "'" });
            // Loads the order's glass bars into the screen, then moves on to the split settings.
            Click(form, "btnGetData_Click");
            Click(form, "btnToFen_Click");
            Set(form, "txtNumber", "3");
            Set(form, "txtGlassThick", "20");
            Field<RadioButton>(form, "rabtn12").Checked = true;
            // The split writes ShelfCode and ShelfType into each bar row of dsOrderChildBar, which
            // the tests read straight from the form.
            Click(form, "btnFen_Click_1");
            return form;
        }

        /// <summary>A left click at a point of the control, as its window receives it.</summary>
        private static void ClickAt(Control control, int x, int y)
        {
            // A mouse message's lParam holds y in the high 16 bits and x in the low 16, so x = 20,
            // y = 10 gives 0x000A0014.
            IntPtr point = (IntPtr)((y << 16) | x);
            // 0x201 and 0x202 are the Win32 left-button-down and left-button-up messages, and
            // wParam 1 marks the left button as held. Both go straight to the control's WndProc,
            // so the tree's own hit handling decides whether the check box or the label was
            // clicked.
            Call(control, "WndProc", new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, point) });
            Call(control, "WndProc", new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, point) });
        }

        [Fact]
        public void RackSplitPutsGlassOnRacksByTheConditionsSavesAndPrintsTheList()
        {
            string om = SeedOrder("分架客户", new[] { 1000, 800, 4 }, new[] { 600, 500, 2 });
            ClearPrinted("分架清单");
            using (var form = Split(om))
            {

                DataTable bars = Field<DataSet>(form, "dsOrderChildBar").Tables[0];
                // Maps bar id to rack code after the split.
                var racks = bars.Rows.Cast<DataRow>().ToDictionary(r => r["ProBarID"].ToString(), r => r["ShelfCode"].ToString());
                string code = "DD" + tag + "-001-";
                Assert.Equal(code + "1-001", racks["B" + tag + "00"]);
                Assert.Equal(code + "1-001", racks["B" + tag + "01"]);
                Assert.Equal(code + "1-001", racks["B" + tag + "02"]);
                Assert.Equal(code + "2-002", racks["B" + tag + "03"]);
                Assert.Equal(code + "3-003", racks["B" + tag + "10"]);
                Assert.Equal(code + "3-003", racks["B" + tag + "11"]);
                Assert.Equal("3 个架子,共 6 片玻璃", Field<Label>(form, "lblShelfNumber").Text);

                // A click on a rack's box unticks it, and its 3 pieces leave the list; a click on
                // its name ticks it again.
                TreeView shelves = Field<TreeView>(form, "tvShelf");
                TreeNode rack = shelves.Nodes[0].Nodes[0];
                int y = rack.Bounds.Y + rack.Bounds.Height / 2;
                // Scans from the left edge towards the node's text for the first x over the
                // check-box image, then moves 3 px into it so the click lands inside the box.
                int box = Enumerable.Range(0, rack.Bounds.X).First(x => shelves.HitTest(x, y).Location == TreeViewHitTestLocations.StateImage) + 3;
                // Unticking rack 1 drops its 3 pieces, leaving 3 of the 6 rows in dsBingFen.
                ClickAt(shelves, box, y);
                Assert.False(rack.Checked);
                Assert.Equal(3, Field<DataSet>(form, "dsBingFen").Tables[0].Rows.Count);
                // A click 5 px into the node's text, past its box, ticks it again and brings all 6
                // back.
                ClickAt(shelves, rack.Bounds.X + 5, y);
                Assert.True(rack.Checked);
                Assert.Equal(6, Field<DataSet>(form, "dsBingFen").Tables[0].Rows.Count);
                shelves.SelectedNode = shelves.Nodes[0];   // all racks chosen again (keyboard) to save

                // Saves one TSS_OrderFenResult row per bar, 6 in all.
                Click(form, "btnSaveFen_Click");
                // Ordered by bar code, so row 0 is BC<tag>00 on rack 1 and row 5 is BC<tag>11 on
                // rack 3.
                DataTable saved = Query("select FenResultProBarCode, FenResultShelfCode, FenResultRemark3, FenResultRemark4 from TSS_OrderFenResult where FenResultOrderMainID='" + om + "' order by FenResultProBarCode");
                Assert.Equal(6, saved.Rows.Count);
                Assert.Equal(code + "1-001", saved.Rows[0]["FenResultShelfCode"]);
                Assert.Equal(code + "3-003", saved.Rows[5]["FenResultShelfCode"]);
                Assert.Equal("1", saved.Rows[0]["FenResultRemark3"]);
                Assert.Equal("3", saved.Rows[5]["FenResultRemark4"]);

                // Prints the rack list: one "record" line per rack with its type and piece count,
                // 3, 1 and 2.
                Click(form, "btnPrintShelf_Click");
                string[] lines = Printed("分架清单");
                // Only lines starting with "record " are compared; the other lines of the report
                // file are ignored.
                Assert.Equal(new[]
                {
                    "record 1: FieldShelfNumber=1; FieldShelfType=1; FieldShelfCode=" + code + "1-001; FieldShelfNumbers=3; FieldOrderMainCode=DD" + tag,
                    "record 2: FieldShelfNumber=2; FieldShelfType=2; FieldShelfCode=" + code + "2-002; FieldShelfNumbers=1; FieldOrderMainCode=DD" + tag,
                    "record 3: FieldShelfNumber=3; FieldShelfType=3; FieldShelfCode=" + code + "3-003; FieldShelfNumbers=2; FieldOrderMainCode=DD" + tag,
                }, lines.Where(l => l.StartsWith("record ")).ToArray());
                form.Close();
            }
        }
    
        [Fact]
        public void RackResultsPrintLabelsTaskSheetProcessCardsAndRackList()
        {
            // Uses the same two order lines as the split test, so the racks come out the same.
            string om = SeedOrder("标签客户", new[] { 1000, 800, 4 }, new[] { 600, 500, 2 });
            // Sets the order's type and a send address, so the task sheet can be checked for that
            // address.
            Exec("update TSS_OrderMain set OrderMainType='加工', OrderMainSendAddress='工业路8号' where OrderMainID='" + om + "'");
            // The split saved here is what FrmPrintLabelFenResult loads for this order.
            using (var split = Split(om))
            {
                Click(split, "btnSaveFen_Click");
                split.Close();
            }
            // Clears all four templates before the screen prints them.
            foreach (string t in new[] { "成品标签4列10行", "分架任务单", "分架流程卡", "架子清单" }) ClearPrinted(t);
            using (var form = Show(new FrmPrintLabelFenResult { strOrderMainID = om }))
            {
                // The box is ticked and its handler run, as a user's click does both; the later
                // test that prints without this step gets no label records.
                Field<CheckBox>(form, "CheckBox").Checked = true;
                Click(form, "CheckBox_Click");
                // Four prints in a row, one file per template; each Printed call below reads and
                // removes its own file.
                Click(form, "btnPrintLabel_Click");
                Click(form, "btnPrintRenWu_Click");
                Click(form, "button1_Click");
                Click(form, "btnPrintShelf_Click");
                string code = "DD" + tag + "-001-";
                string[] labels = Printed("成品标签4列10行").Where(l => l.StartsWith("record ")).ToArray();
                Assert.Equal(6, labels.Length);
                Assert.Contains("Field条码=BC" + tag + "03; Field长=1000; Field宽=800;", labels[3]);
                Assert.Contains("Field架子类型=2架; Field二维码=5mm白玻" + tag + "/1000×800/1#/标签客户/1/5/4", labels[3]);
                Assert.Contains("Field订单序号=2; Field架子类型=3架", labels[5]);

                // the task sheet: one line per order line of this order's run
                string[] task = Printed("分架任务单").Where(l => l.StartsWith("record ")).ToArray();
                // One line per order line, carrying the full piece counts 4 and 2.
                Assert.Equal(2, task.Length);
                Assert.Contains("FieldChildWideAndHight=1000×800; FieldOrNumber=4;", task[0]);
                Assert.Contains("FieldChildWideAndHight=600×500; FieldOrNumber=2;", task[1]);
                Assert.All(task, l => Assert.Contains("FieldOrderCode=DD" + tag + ";", l));
                Assert.All(task, l => Assert.EndsWith("FieldSendAddress=工业路8号", l));

                // process cards (merged, "Yes"): one per rack with its pieces, thickness, weight
                string[] cards = Printed("分架流程卡").Where(l => l.StartsWith("record ")).ToArray();
                // One card per rack. Rack 1 holds 3 pieces of 1000 × 800: area 3 × 0.8 = 2.40,
                // depth 3 × 5 = 15, weight 2.40 × 12.5 = 30.00. Rack 2 holds one piece: 5 mm, 0.8
                // × 12.5 = 10.00.
                Assert.Equal(3, cards.Length);
                Assert.Contains("FieldShelfCode=" + code + "1-001; FieldProName=5mm白玻" + tag + "; FieldBarCode=1; FieldSize=1000×800; FieldArea=2.40;", cards[0]);
                Assert.Contains("FieldCount=3; FieldDepth=15; FieldWeight=30.00;", cards[0]);
                Assert.Contains("FieldCount=1; FieldDepth=5; FieldWeight=10.00;", cards[1]);
                // Rack 3 holds the 2 pieces of 600 × 500: area 2 × 0.3 = 0.60.
                Assert.Contains("FieldSize=600×500; FieldArea=0.60;", cards[2]);
                Assert.Contains("FieldZhouChang=4.40; FieldZongZhouChang=4.40; FieldShelfHao=3", cards[2]);

                // The same three racks as the split screen's list, each also carrying its size and
                // a FieldOrderNumber.
                Assert.Equal(new[]
                {
                    "record 1: FieldShelfNumber=1; FieldShelfType=1; FieldShelfCode=" + code + "1-001; FieldShelfNumbers=3; FieldOrderMainCode=DD" + tag + "; FieldGuiGe=1000×800; FieldOrderNumber=1",
                    "record 2: FieldShelfNumber=2; FieldShelfType=2; FieldShelfCode=" + code + "2-002; FieldShelfNumbers=1; FieldOrderMainCode=DD" + tag + "; FieldGuiGe=1000×800; FieldOrderNumber=1",
                    "record 3: FieldShelfNumber=3; FieldShelfType=3; FieldShelfCode=" + code + "3-003; FieldShelfNumbers=2; FieldOrderMainCode=DD" + tag + "; FieldGuiGe=600×500; FieldOrderNumber=1",
                }, Printed("架子清单").Where(l => l.StartsWith("record ")).ToArray());
                form.Close();
            }
        }

        /// <summary>
        /// A packing scan as the handheld packing screen writes it: glass (its packing code) into
        /// a box, not yet shipped.
        /// </summary>
        private void Pack(string om, string glass, string box, string orderChild)
        {
            // ScanSpare1 holds the order id, ScanSpare2 the order line and ShelfCode the box.
            // ScanSpare3 and ScanSpare4 start as 否 and ScanSpare5 as 装箱. The scan date is one hour
            // back, so it falls inside a date range ending today.
            Exec(string.Format("insert into TP_ProduceScan (ScanID, ProMainID, ProChildID, ProBarCode, ShelfCode, ScanDate, ScanUser, ScanRemark, ScanSpare1, ScanSpare2, ScanSpare3, ScanSpare4, ScanSpare5) " +
                "values ('S{0}', '{1}', '{6}', '{0}', '{2}', '{3:yyyy-MM-dd HH:mm:ss}', 'G001', 'True', '{4}', '{5}', '否', '否', '装箱')", glass, pm, box, DateTime.Now.AddHours(-1), om, orderChild, pc));
        }

        [Fact]
        public void PackingScansAreListedShippedAndPrintedAsPackingList()
        {
            string om = SeedOrder("发货客户", new[] { 1000, 800, 4 }, new[] { 600, 500, 2 });
            string box1 = "X" + tag + "1", box2 = "X" + tag + "2";
            Pack(om, "CC" + tag + "00", box1, "OC" + tag + "0");
            Pack(om, "CC" + tag + "01", box1, "OC" + tag + "0");
            Pack(om, "CC" + tag + "10", box1, "OC" + tag + "1");
            Pack(om, "CC" + tag + "02", box2, "OC" + tag + "0");
            ClearPrinted("装箱单");
            // Send mode over the last seven days up to today covers scans dated an hour back.
            using (var form = Show(new FrmScanResult { strOrderMainID = om, strOrderMainCode = "DD" + tag, strCustName = "发货客户", strShowType = "Send",
                dtStartData = DateTime.Today.AddDays(-7), dtEndData = DateTime.Today }))
            {
                DataTable dtBox = Field<DataTable>(form, "dtBox");
                DataTable dtGlass = Field<DataTable>(form, "dtGlass");
                Assert.Equal(new[] { box1, box2 }, dtBox.Rows.Cast<DataRow>().Select(r => r["扫描箱号"].ToString()).OrderBy(x => x));
                // Four glass rows, one per packed piece.
                Assert.Equal(4, dtGlass.Rows.Count);
                // A 1000 × 800 piece weighs 0.8 × 12.5 = 10.00.
                Assert.Equal("10.00", dtGlass.Select("玻璃码='CC" + tag + "00'")[0]["重量"].ToString());

                // the packing list of box 1: its glass by product and size, the box's weight
                GridView boxView = Field<GridView>(form, "gridView1");
                // Handle finds the row handle of box 1 by its box number; with that row focused,
                // the print covers box 1 only.
                boxView.FocusedRowHandle = Handle(boxView, "扫描箱号", box1);
                Click(form, "toolbtnPrint_Click");
                string[] list = Printed("装箱单").Where(l => l.StartsWith("record ")).ToArray();
                // Box 1 groups by size into 2 pieces of 1000 × 800 (1.60 m²) and 1 of 600 × 500
                // (0.30 m²). Its weight is 10 + 10 + 0.3 × 12.5 = 23.75.
                Assert.Equal(2, list.Length);
                Assert.Contains("FieldChildWideAndHight=1000×800; FieldOrNumber=2; FieldOrderChildRealAllArea=1.60;", list[0]);
                Assert.Contains("FieldChildWideAndHight=600×500; FieldOrNumber=1; FieldOrderChildRealAllArea=0.30;", list[1]);
                Assert.Contains("FieldWeight=23.75", list[0]);

                // ship box 1
                dtBox.Select("扫描箱号='" + box1 + "'")[0]["选择发货"] = true;
                // The send button opens the entry for the shipper's name; btnSend_Click then
                // writes the shipment.
                Click(form, "tsbtnSendGoods_Click");
                Set(form, "txtSendGoodsUser", "张发货");
                Click(form, "btnSend_Click");

                // One shipping record for the order code, holding the entered user and the order's
                // customer.
                DataTable send = Query("select OrderSendMainID, OrderSendUser, OrderSendCustomerName from TSS_OrderSendMain where OrderSendOrderCode='DD" + tag + "'");
                Assert.Single(send.Rows);
                Assert.Equal("张发货", send.Rows[0]["OrderSendUser"]);
                Assert.Equal("发货客户", send.Rows[0]["OrderSendCustomerName"]);
                DataTable sent = Query("select OrderSendOrderChildID, OrderSendNumber from TSS_OrderSendChild where OrderSendMainID='" + send.Rows[0]["OrderSendMainID"] + "' order by OrderSendOrderChildID");
                Assert.Equal(new[] { "OC" + tag + "0=2", "OC" + tag + "1=1" }, sent.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
                DataTable lines = Query("select OrderChildID, SendGoodsNumber from TSS_OrderChild where OrderMainID='" + om + "' order by OrderChildID");
                Assert.Equal(new[] { "OC" + tag + "0=2", "OC" + tag + "1=1" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
                // Only the scans in box 1 turn ScanSpare3 to 是; box 2's scan stays 否.
                DataTable scans = Query("select ShelfCode, ScanSpare3 from TP_ProduceScan where ScanSpare1='" + om + "'");
                Assert.All(scans.Rows.Cast<DataRow>(), r => Assert.Equal(r["ShelfCode"].ToString() == box1 ? "是" : "否", r["ScanSpare3"]));
                // After this shipment the order's state reads 已发货, with 3 of its 6 pieces sent.
                Assert.Equal("已发货", Query("select OrderMainState from TSS_OrderMain where OrderMainID='" + om + "'").Rows[0][0]);
                form.Close();
            }
        }
    
        [Fact]
        public void ProductTypeAndLayeredProductAreAddedEditedAndPicked()
        {
            // typeId and id carry over across the four screens opened below.
            string typeId, id, name = "中空" + tag;
            using (var form = Show(new FrmProducts()))
            {
                // a new category at once, before any node is clicked
                TreeView tree = Field<TreeView>(form, "tvProType");
                // Adding with no node clicked yet still fills a new type code; once saved, the
                // type sits at the root, with ProTypeParentID "0".
                Click(form, "toolbtnAdd_Click");
                typeId = Field<TextBox>(form, "txtProTypeCode").Text;
                Set(form, "txtProTypeName", "中空玻璃" + tag);
                Click(form, "toolbtnSave_Click");
                DataTable type = Query("select ProTypeName, ProTypeParentID from TF_ProductType where ProTypeID='" + typeId + "'");
                Assert.Equal("中空玻璃" + tag, type.Rows[0]["ProTypeName"]);
                Assert.Equal("0", type.Rows[0]["ProTypeParentID"]);

                // a product of two glass layers in the new (first-level) type, confirmed "Yes";
                // the colours are left empty, layer B's weight too
                tree.SelectedNode = tree.Nodes[0].Nodes[typeId];
                // OnDialog runs the handler on the FrmProEdit dialog that the next click opens. It
                // adds layers A and B, and leaves both colours and layer B's weight unset.
                using (new OnDialog<FrmProEdit>(edit =>
                {
                    Set(edit, "txtProMainName", name);
                    Click(edit, "btnAddLayer_Click");
                    Click(edit, "btnAddLayer_Click");
                    DataTable layers = Field<DataSet>(edit, "dsChild").Tables[0];
                    layers.Rows[0]["ProChildDepth"] = "5mm";
                    layers.Rows[0]["ProChildSort"] = "白玻";
                    layers.Rows[0]["ProChildWeight"] = 12.5m;
                    layers.Rows[1]["ProChildDepth"] = "6mm";
                    layers.Rows[1]["ProChildSort"] = "Low-E";
                    Click(edit, "btnSave_Click");
                }))
                    Click(form, "toolbtnAddDroduct_Click");
                // Exactly one product is in the new type, and it has two layers.
                DataTable product = Query("select ProMainID, ProMainName, ProMainLayer from TF_ProductsMain where ProMainTypeID='" + typeId + "'");
                Assert.Single(product.Rows);
                Assert.Equal(2, Convert.ToInt32(product.Rows[0]["ProMainLayer"]));
                id = product.Rows[0]["ProMainID"].ToString();
                // each layer: its colour as empty text, the product's weight a m² (12.5 + none)
                Assert.Equal(new[] { "A 5mm 白玻 [] 12.5", "B 6mm Low-E [] 12.5" }, Query("select ProChildLayer, ProChildDepth, ProChildSort, ProChildColor, ProAllWeight from TF_ProductsChild where ProMainID='" + id + "' order by ProChildLayer")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " [" + r[3] + "] " + Convert.ToDecimal(r[4])));

                // a sub-category of it, then another new category in the rebuilt tree
                Click(form, "toolbtnAdd_Click");
                // The new type is still selected, so the type added now becomes its child, with
                // ProTypeParentID equal to typeId.
                Set(form, "txtProTypeName", "钢化中空" + tag);
                Click(form, "toolbtnSave_Click");
                Assert.Equal(typeId, Query("select ProTypeParentID from TF_ProductType where ProTypeName='钢化中空" + tag + "'").Rows[0][0]);
                // Saving rebuilt the tree; adding again must still produce a non-empty code.
                Click(form, "toolbtnAdd_Click");
                Assert.NotEqual("", Field<TextBox>(form, "txtProTypeCode").Text);
                form.Close();
            }

            // in a new screen: a product at once goes to no category; edit it by a double click:
            // rename and drop layer B
            using (var form = Show(new FrmProducts()))
            {
                // A freshly opened screen has no type selected, so adding a product is refused
                // with a message box, which is recorded in boxes.
                Click(form, "toolbtnAddDroduct_Click");
                Assert.StartsWith("不能在“产品类别”的根节点下添加产品", boxes.Texts.Last());
                GridView grid = Field<GridView>(form, "gridView1");
                // The product is focused by its id; the double click below opens it in FrmProEdit.
                grid.FocusedRowHandle = Handle(grid, "ProMainID", id);
                using (new OnDialog<FrmProEdit>(edit =>
                {
                    Set(edit, "txtProMainName", name + "改");
                    DataGridView layers = Field<DataGridView>(edit, "dgvChild");
                    // The current cell on row 1 points btnDelLayer_Click at layer B.
                    layers.CurrentCell = layers.Rows[1].Cells[0];
                    Click(edit, "btnDelLayer_Click");
                    Click(edit, "btnSave_Click");
                }))
                    Click(form, "gridMain_DoubleClick");
                // After the edit the name is changed, the layer count is down to 1, and only layer
                // A is left in TF_ProductsChild.
                DataTable product = Query("select ProMainName, ProMainLayer from TF_ProductsMain where ProMainID='" + id + "'");
                Assert.Equal(name + "改", product.Rows[0]["ProMainName"]);
                Assert.Equal(1, Convert.ToInt32(product.Rows[0]["ProMainLayer"]));
                Assert.Equal(new object[] { "A" }, Query("select ProChildLayer from TF_ProductsChild where ProMainID='" + id + "'").Rows.Cast<DataRow>().Select(r => r[0]));
                form.Close();
            }

            // pick mode, as the order lines open it
            using (var pick = Show(new FrmProducts { IsChoose = true }))
            {
                // In pick mode the type is chosen the same way. It holds only this product, so row
                // 0 is that product.
                TreeView tree = Field<TreeView>(pick, "tvProType");
                tree.SelectedNode = tree.Nodes[0].Nodes[typeId];
                Field<GridView>(pick, "gridView1").FocusedRowHandle = 0;
                // Choosing fills strProID and strProName, which the caller reads back from the
                // form.
                Click(pick, "toolbtnChoose_Click_1");
                Assert.Equal(id, pick.strProID);
                Assert.Equal(name + "改", pick.strProName);
            }

            // deleted, it takes its layers with it: the next product made gets its code again and
            // opens with no layer
            using (var form = Show(new FrmProducts()))
            {
                // The product is selected by its type and its id, then deleted.
                Field<TreeView>(form, "tvProType").SelectedNode = Field<TreeView>(form, "tvProType").Nodes[0].Nodes[typeId];
                GridView grid = Field<GridView>(form, "gridView1");
                grid.FocusedRowHandle = Handle(grid, "ProMainID", id);
                Click(form, "toolbtnDelPro_Click");
                Assert.Empty(Query("select * from TF_ProductsMain where ProMainID='" + id + "'").Rows);
                // The next new product opens with the deleted product's code and an empty layer
                // table.
                using (new OnDialog<FrmProEdit>(edit =>
                {
                    Assert.Equal(id, Field<TextBox>(edit, "txtProMainCode").Text);
                    Assert.Empty(Field<DataSet>(edit, "dsChild").Tables[0].Rows);
                    edit.Close();
                }))
                    Click(form, "toolbtnAddDroduct_Click");
                form.Close();
            }
        }
    
        [Fact]
        public void SalesReportSumsOrderLinesByProductAndByCustomerOverTheDates()
        {
            string o1 = SeedOrder("1", "B客户" + tag, new[] { 1000, 800, 4 }, new[] { 600, 500, 2 }, new[] { 500, 400, 3 });
            string o2 = SeedOrder("2", "A客户" + tag, new[] { 1000, 800, 1 });
            string o3 = SeedOrder("3", "A客户" + tag, new[] { 1000, 800, 9 });
            // The range searched below is June 1–30, 2021. Order 2, at 18:00 on the last day, is
            // counted; order 3, on July 1, is not.
            Exec("update TSS_OrderMain set OrderMainAddDate='2021-06-10 09:00:00' where OrderMainID='" + o1 + "'");
            Exec("update TSS_OrderMain set OrderMainAddDate='2021-06-30 18:00:00' where OrderMainID='" + o2 + "'");
            Exec("update TSS_OrderMain set OrderMainAddDate='2021-07-01 08:00:00' where OrderMainID='" + o3 + "'");
            Exec("update TSS_OrderChild set ProMainName='P-A" + tag + "' where OrderChildID in ('OC" + tag + "10', 'OC" + tag + "12', 'OC" + tag + "30')");
            Exec("update TSS_OrderChild set ProMainName='P-B" + tag + "' where OrderChildID in ('OC" + tag + "11', 'OC" + tag + "20')");
            ClearPrinted("销售报表");
            using (var form = Show<FrmOrderReport>())
            {
                Field<DateTimePicker>(form, "dtpStart").Value = new DateTime(2021, 6, 1);
                Field<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2021, 6, 30);
                GridView grid = Field<GridView>(form, "gridView1");
                // Each grid row as product, customer, quantity, real area and glass money. The
                // "0.##" format makes 3.80 read as 3.8 and 190.00 as 190.
                Func<string[]> rows = () => Enumerable.Range(0, grid.RowCount).Select(h => string.Format("{0} {1} {2} {3:0.##} {4:0.##}", grid.GetRowCellValue(h, "产品名称"),
                    grid.GetRowCellValue(h, "客户名称"), grid.GetRowCellValue(h, "数量"), grid.GetRowCellValue(h, "实际面积"), grid.GetRowCellValue(h, "玻璃金额"))).ToArray();
                string a = "A客户" + tag, b = "B客户" + tag, pa = "P-A" + tag, pb = "P-B" + tag;

                // by product: two lines of P-A in one order make one row
                Field<RadioButton>(form, "rabtnProName").Checked = true;
                Click(form, "btnSearch_Click_1");
                Assert.Equal(new[] { pa + " " + b + " 7 3.8 190", pb + " " + a + " 1 0.8 40", pb + " " + b + " 2 0.6 30" }, rows());
                // Column footers: 7 + 1 + 2 = 10 pieces and 190 + 40 + 30 = 260.
                Assert.Equal(10m, Convert.ToDecimal(grid.Columns["数量"].SummaryItem.SummaryValue));
                Assert.Equal(260m, Convert.ToDecimal(grid.Columns["玻璃金额"].SummaryItem.SummaryValue));

                // by customer
                Field<RadioButton>(form, "rabtnCustName").Checked = true;
                Click(form, "btnSearch_Click_1");
                // The same three sums, now with customer A's row first; total area is 3.8 + 0.8 +
                // 0.6 = 5.2.
                Assert.Equal(new[] { pb + " " + a + " 1 0.8 40", pa + " " + b + " 7 3.8 190", pb + " " + b + " 2 0.6 30" }, rows());
                Assert.Equal(5.2m, Convert.ToDecimal(grid.Columns["实际面积"].SummaryItem.SummaryValue));

                Click(form, "toolsbtnPrint_Click");
                string[] report = Printed("销售报表").Where(l => l.StartsWith("record ")).ToArray();
                Assert.Equal(3, report.Length);
                // The printed records follow the grid's customer order, so record 1 is B's P-A
                // row, with order code DD<tag>1 and unit price 50.
                Assert.Contains("Field客户名称=" + b + "; Field订单编号=DD" + tag + "1; Field数量=7; Field单价=50; Field实际面积=3.8;", report[1]);
                Assert.Contains("Field产品名称=" + pa + "; Field报表名称=销售订单汇总报表", report[1]);
                form.Close();
            }
        }
    
        // ---- rules and error paths the jobs rest on ----

        /// <summary>The rack of every glass bar after a split, "ProBarID rack type".</summary>
        private static string[] Racks(FrmFenJiaXiang form)
        {
            // Sorted by bar id, so index i refers to the same bar in every split of one order.
            return Field<DataSet>(form, "dsOrderChildBar").Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["ProBarID"] + " " + r["ShelfCode"] + " " + r["ShelfType"]).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void RackSplitByOrderLineKeepsFloorsApartLettersTypesAndSavesARunOnce()
        {
            string om = SeedOrder("规则客户", new[] { 1000, 800, 2 }, new[] { 1005, 790, 2 }, new[] { 600, 500, 3 });
            Exec("update TSS_OrderChildBar set OrderChildBuildLayer='2#' where ProBarID='B" + tag + "11'");
            using (var form = Show(new FrmFenJiaXiang { strOrderID = "'" + om + "'", strOrderCode = "'DD" + tag + "'" }))
            {
                Click(form, "btnGetData_Click");
                Click(form, "btnToFen_Click");
                // Split by order line with floors kept apart, at most 3 pieces and 20 mm a rack.
                Field<RadioButton>(form, "rabtnFenFromGlass").Checked = true;
                Field<RadioButton>(form, "rabtnBuildLayerFalse").Checked = true;
                Set(form, "txtNumber", "3");
                Set(form, "txtGlassThick", "20");
                Click(form, "btnFen_Click_1");
                string c = "DD" + tag + "-001-";
                Assert.Equal(new[]
                {
                    "B" + tag + "00 " + c + "A-001 A", "B" + tag + "01 " + c + "A-001 A",
                    "B" + tag + "10 " + c + "B-002 B", "B" + tag + "11 " + c + "B-003 B",
                    "B" + tag + "20 " + c + "C-004 C", "B" + tag + "21 " + c + "C-004 C", "B" + tag + "22 " + c + "C-004 C",
                }, Racks(form));

                // a second split needs the glass loaded again; a second save adds nothing
                Click(form, "btnFen_Click_1");
                // Sorted index 3 is bar B<tag>11; its rack is unchanged after the repeated split.
                Assert.Contains(c + "B-003 B", Racks(form)[3]);
                // Saving twice in a row still leaves 7 rows, one per bar.
                Click(form, "btnSaveFen_Click");
                Click(form, "btnSaveFen_Click");
                // The count is compared as a long after Convert.ToInt64, whatever integer type it
                // comes back as.
                Assert.Equal(7L, Convert.ToInt64(Query("select count(*) from TSS_OrderFenResult where FenResultOrderMainID='" + om + "'").Rows[0][0]));
                form.Close();
            }
        }

        [Fact]
        public void RackSplitBySimilarSizeTakesSideToleranceAndSharesTypesAmongTheRacksOnSite()
        {
            // Same three lines. A first split and save here use run 001, so the split below
            // becomes run 002.
            string om = SeedOrder("规则客户", new[] { 1000, 800, 2 }, new[] { 1005, 790, 2 }, new[] { 600, 500, 3 });
            using (var split = Split(om))
            {
                Click(split, "btnSaveFen_Click");
                split.Close();
            }
            using (var form = Show(new FrmFenJiaXiang { strOrderID = "'" + om + "'", strOrderCode = "'DD" + tag + "'" }))
            {
                Click(form, "btnGetData_Click");
                Click(form, "btnToFen_Click");
                Field<RadioButton>(form, "rabtnFenFromLei").Checked = true;
                Set(form, "txtNumber", "3");
                Set(form, "txtGlassThick", "20");
                // Side tolerances of 10 mm each: 1005 × 790 differs from 1000 × 800 by 5 and 10
                // mm, so it is inside; 600 × 500 is far outside.
                Set(form, "txtLongSent", "10");
                Set(form, "txtShortSent", "10");
                // txtMaxShelf is set to 2, so the three racks below share the two types A and B.
                Set(form, "txtMaxShelf", "2");
                // sizes may mix, at most 2 a rack, within 10 mm on each side
                Field<RadioButton>(form, "rabtnGuiGeTrue").Checked = true;
                Set(form, "txtMaxGuiGe", "2");
                Click(form, "btnFen_Click_1");
                // run 2; 1005×790 goes with 1000×800 (within 10 mm) up to 3 pieces, 600×500 does not;
                // 3 racks over the 2 rack types on site
                string c = "DD" + tag + "-002-";
                Assert.Equal(new[]
                {
                    "B" + tag + "00 " + c + "A-001 A", "B" + tag + "01 " + c + "A-001 A", "B" + tag + "10 " + c + "A-001 A",
                    "B" + tag + "11 " + c + "A-002 A",
                    "B" + tag + "20 " + c + "B-003 B", "B" + tag + "21 " + c + "B-003 B", "B" + tag + "22 " + c + "B-003 B",
                }, Racks(form));
                Assert.Equal("3 个架子,共 7 片玻璃", Field<Label>(form, "lblShelfNumber").Text);
                form.Close();
            }
        }
    
        [Fact]
        public void RackSplitSettingsAreSavedOnlyWhenCompleteAndComeBackOnTheNextSplit()
        {
            // The finally block writes TS_FenSet back even when an assert fails, because this test
            // changes settings that later splits read.
            try
            {
                // Quoted empty ids open the screen without an order; only its settings part is
                // used.
                using (var form = Show(new FrmFenJiaXiang { strOrderID = "''", strOrderCode = "''" }))
                {
                    Assert.True(Field<CheckBox>(form, "chkWeight").Checked);
                    // Unticking chkWeight empties txtWeight; the reopened screen later shows it
                    // disabled.
                    Field<CheckBox>(form, "chkWeight").Checked = false;
                    Assert.Equal("", Field<TextBox>(form, "txtWeight").Text);
                    Field<RadioButton>(form, "rabtnBuildLayerFalse").Checked = true;
                    // With an empty piece count the save does not go through, so FenMaxNumber
                    // stays at 50.
                    Set(form, "txtNumber", "");
                    Click(form, "btnSaveSet_Click_1");
                    Assert.Equal("50", Query("select FenMaxNumber from TS_FenSet").Rows[0][0].ToString());

                    // With the count filled in, the save goes through and also stores the weight
                    // box and radio choices set above.
                    Set(form, "txtNumber", "30");
                    Click(form, "btnSaveSet_Click_1");
                    form.Close();
                }
                DataRow set = Query("select * from TS_FenSet").Rows[0];
                // Stored values: 30 pieces, weight 0 because its box was unticked, 10,
                // FenBuildLayerCheck True and FenWindowNoCheck False.
                Assert.Equal("30 0 10 True False", string.Format("{0} {1:0} {2} {3} {4}", set["FenMaxNumber"], set["FenMaxWeight"], set["FenMaxShelf"], set["FenBuildLayerCheck"], set["FenWindowNoCheck"]));
                using (var form = Show(new FrmFenJiaXiang { strOrderID = "''", strOrderCode = "''" }))
                {
                    // The reopened screen shows what was saved, including rabtnWindowNoTrue
                    // checked for the False stored in FenWindowNoCheck.
                    Assert.Equal("30", Field<TextBox>(form, "txtNumber").Text);
                    Assert.False(Field<CheckBox>(form, "chkWeight").Checked);
                    Assert.False(Field<TextBox>(form, "txtWeight").Enabled);
                    Assert.True(Field<RadioButton>(form, "rabtnBuildLayerFalse").Checked);
                    Assert.True(Field<RadioButton>(form, "rabtnWindowNoTrue").Checked);
                    form.Close();
                }
            }
            finally
            {
                // Writes fixed values to every row of TS_FenSet, for the tests that split after
                // this one.
                Exec("update TS_FenSet set FenMaxNumber=50, FenMaxShelf=10, FenMaxWeight=2000, FenGlassThick=6, FenLongSent=2400, FenShortSent=1800, FenBuildLayerCheck=0, FenWindowNoCheck=0, FenTypeCheck=0, FenGuiGeCheck=0");
            }
        }

        [Fact]
        public void RackResultsNeedARackForLabelsAndDeleteOnlyThisOrdersRun()
        {
            // Two orders, numbered 1 and 2, with 2 and 3 pieces; each is split under its own code
            // and saved.
            string o1 = SeedOrder("1", "删除客户", new[] { 1000, 800, 2 });
            string o2 = SeedOrder("2", "删除客户", new[] { 1000, 800, 3 });
            foreach (var o in new[] { Tuple.Create(o1, "1"), Tuple.Create(o2, "2") })
                using (var split = Split(o.Item1, o.Item2))
                {
                    Click(split, "btnSaveFen_Click");
                    split.Close();
                }
            ClearPrinted("成品标签4列10行");
            using (var form = Show(new FrmPrintLabelFenResult { strOrderMainID = o1 }))
            {
                // Only order 1's 2 rack results load into this screen.
                Assert.Equal(2, Field<DataSet>(form, "dsBingData").Tables[0].Rows.Count);
                // The check box is not ticked, so the label print still writes a report file, but
                // one with no records.
                Click(form, "btnPrintLabel_Click");
                Assert.DoesNotContain(Printed("成品标签4列10行"), l => l.StartsWith("record "));

                // Deleting empties the screen and removes only order 1's rows; order 2's 3 rows
                // stay.
                Click(form, "btnDeleteFen_Click");
                Assert.Equal(0, Field<DataSet>(form, "dsBingData").Tables[0].Rows.Count);
                form.Close();
            }
            Assert.Empty(Query("select * from TSS_OrderFenResult where FenResultOrderMainID='" + o1 + "'").Rows);
            Assert.Equal(3, Query("select * from TSS_OrderFenResult where FenResultOrderMainID='" + o2 + "'").Rows.Count);
        }

        [Fact]
        public void AShippedBoxIsListedAsShippedCannotShipAgainAndCountsInTheDeliveryReport()
        {
            // One line of 3 pieces. Its fixed order date is the day the delivery report searches
            // below.
            string om = SeedOrder("复发客户", new[] { 1000, 800, 3 });
            Exec("update TSS_OrderMain set OrderMainAddDate='2022-02-02 10:00:00' where OrderMainID='" + om + "'");
            string box1 = "X" + tag + "1", box2 = "X" + tag + "2";
            Pack(om, "CC" + tag + "00", box1, "OC" + tag + "0");
            Pack(om, "CC" + tag + "01", box1, "OC" + tag + "0");
            Pack(om, "CC" + tag + "02", box2, "OC" + tag + "0");
            // Opens the same order in the given mode: Send, ShowSendBox or ShowAllBox.
            Func<string, FrmScanResult> open = type => Show(new FrmScanResult { strOrderMainID = om, strOrderMainCode = "DD" + tag, strCustName = "复发客户", strShowType = type });
            using (var form = open("Send"))
            {
                Field<DataTable>(form, "dtBox").Select("扫描箱号='" + box1 + "'")[0]["选择发货"] = true;
                Click(form, "tsbtnSendGoods_Click");
                Set(form, "txtSendGoodsUser", "张发货");
                Click(form, "btnSend_Click");
                form.Close();
            }
            using (var form = open("ShowSendBox"))
            {
                // Shipped-box mode lists box 1 only.
                Assert.Equal(new[] { box1 }, Field<DataTable>(form, "dtBox").Rows.Cast<DataRow>().Select(r => r["扫描箱号"].ToString()));
                form.Close();
            }
            using (var form = open("ShowAllBox"))
            {
                DataTable dtBox = Field<DataTable>(form, "dtBox");
                // All-box mode lists both boxes, with 是 or 否 in 是否发货.
                Assert.Equal("是", dtBox.Select("扫描箱号='" + box1 + "'")[0]["是否发货"]);
                Assert.Equal("否", dtBox.Select("扫描箱号='" + box2 + "'")[0]["是否发货"]);
                dtBox.Select("扫描箱号='" + box1 + "'")[0]["选择发货"] = true;
                // Picking the shipped box again and pressing send leaves panelSend hidden, so no
                // second shipment can be entered.
                Click(form, "tsbtnSendGoods_Click");
                Assert.False(Field<Panel>(form, "panelSend").Visible);
                form.Close();
            }
            // There is still one shipping record, and the line shows 2 pieces sent.
            Assert.Single(Query("select * from TSS_OrderSendMain where OrderSendOrderCode='DD" + tag + "'").Rows);
            Assert.Equal(2, Convert.ToInt32(Query("select SendGoodsNumber from TSS_OrderChild where OrderMainID='" + om + "'").Rows[0][0]));

            // the delivery report of the order's dates: 2 of the 3 pieces sent
            using (var report = Show<FrmOrderReport>())
            {
                // Report type index 1, searched over the single day of the order.
                Field<ComboBox>(report, "cmbReportType").SelectedIndex = 1;
                Field<DateTimePicker>(report, "dtpStart").Value = new DateTime(2022, 2, 2);
                Field<DateTimePicker>(report, "dtpEnd").Value = new DateTime(2022, 2, 2);
                Click(report, "btnSearch_Click_1");
                GridView grid = Field<GridView>(report, "gridView1");
                Assert.Equal(1, grid.RowCount);
                // One row: the order code with 2 of its 3 pieces sent.
                Assert.Equal("DD" + tag + " 2", string.Format("{0} {1}", grid.GetRowCellValue(0, "订单编号"), grid.GetRowCellValue(0, "发货数量")));
                report.Close();
            }
        }
    }
}
