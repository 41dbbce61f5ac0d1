/*
 * Drives the raw glass stock screens end to end through their own event handlers, then checks what
 * those screens wrote to the database. Each test seeds its own uniquely named glass with NewGlass
 * or NewGlassInStock. It then enters a slip through Slip and EnterLine, or through Issue and
 * GoodsIn, and saves it. Afterwards it reads back the note (TFF_FoundationStoreMain), its lines
 * (TFF_FoundationStoreChild) and the stock area (Stock), each through a fresh service client.
 * Every sheet is 2000×1000 mm, so each sheet counted moves 2 ㎡ of stock, and the seeded stock of
 * 10 sheets is 20 ㎡; the expected totals all come from these figures. The note type codes checked
 * are 1 for goods in, 2 for issue, 3 for return from production, 4 for return to supplier, 5 for
 * breakage and 6 for sale.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// The raw glass (原片) stock jobs, each run through its screens' own handlers against the
    /// SysDataService stand-in; the documents and the stock (TFF_FounStore) they leave are read
    /// back through the service. Run under Xvfb (the forms are shown).
    /// </summary>
    [Collection("SysDataService")]
    public class RawGlassJobTests
    {
        /// <summary>
        /// Every seeded row, every slip head and every Stock read uses this one store. The stock
        /// screen and the issue report both show it as 原片一号库.
        /// </summary>
        private const string Store = "D2_24_01";   // 原片一号库 (seed)
        /// <summary>
        /// This is the collection's shared fixture. Each helper takes one client from Client() per
        /// statement and disposes it straight after.
        /// </summary>
        private readonly DataServiceFixture fx;

        /// <summary>
        /// xUnit passes in the fixture of the "SysDataService" collection. Tests in one collection
        /// run one after another, so they share its data but never run concurrently.
        /// </summary>
        public RawGlassJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Runs one select on its own client and returns the first table of the result. The client
        /// is disposed on return, so callers only ever work on the DataTable.
        /// </summary>
        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        private decimal Stock(string founID)
        {
            // Reads the area (㎡) of the glass held in Store. For example it gives 20 after the
            // seeded goods in and 12 after an issue of 4 sheets.
            DataTable t = Query("select FounStoreRice from TFF_FounStore where FounID='" + founID + "' and FounStoreHourse='" + Store + "'");
            // Returns -1 when there is no stock row, so a missing row can be told apart from a row
            // at 0. A row whose area is null makes Convert.ToDecimal throw.
            return t.Rows.Count == 0 ? -1 : Convert.ToDecimal(t.Rows[0][0]);
        }

        /// <summary>A 2000×1000×5 sheet (unit 片, average price 20) of the seed kind 白玻, named uniquely.</summary>
        private string NewGlass(out string name)
        {
            // The ID is "YPT" followed by ten hex digits of a new GUID. The same ID is also
            // written as FounCode, so pickers that find rows by FounCode can be given the glass
            // ID.
            string id = "YPT" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The name takes the first six hex digits of the ID. For example, ID YPTab12cd34ef
            // gives the name 白玻ab12cd.
            name = "白玻" + id.Substring(3, 6);
            // The sheet is 2000×1000×5 of kind D2_22_01, with unit 片 and average price 20. Every
            // expected area in these tests follows from 2000×1000 mm being 2 ㎡ a sheet.
            using (var sds = fx.Client())
                sds.ExeSQL(string.Format("insert into TF_Foundation (FounID, FounCode, FounName, FounLong, FounWide, FounHigh, FounTypeID, FounUnit, FounAveragePrice) values ('{0}', '{0}', '{1}', 2000, 1000, 5, 'D2_22_01', '片', 20)", id, name));
            return id;
        }

        /// <summary>A new glass (<see cref="NewGlass"/>) and a goods in of 10 sheets (20 ㎡) of it, as a stock row and a type 1 note, which the stock pickers read.</summary>
        private string NewGlassInStock(out string name)
        {
            string founID = NewGlass(out name);
            // One GUID serves as the note's ID and code, as the ID and code of its one line, and
            // as the stock row's ID. This ties the three rows together.
            string note = "RKT" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                // Type 1 makes this a goods-in note, dated today and held in Store.
                sds.ExeSQL(string.Format("insert into TFF_FoundationStoreMain (FounInMainID, FounInMainCode, FounInMainType, FounInMainDate, FounInMainStoreHouse, FounInMainCustomerName) values ('{0}', '{0}', '1', '{1:yyyy-MM-dd}', '{2}', '耀华玻璃')", note, DateTime.Today, Store));
                // The line holds 10 sheets and 20 ㎡. Its name carries the size suffix "
                // 2000*1000*5", and later assertions on saved lines match that full name.
                sds.ExeSQL(string.Format("insert into TFF_FoundationStoreChild (FounInChildID, FounInChildCode, FounInMainID, FounInChildFounID, FounInChildFounName, FounInChildUnit, FounInChildNumber, FounInChildRice) values ('{0}', '{0}', '{0}', '{1}', '{2} 2000*1000*5', '片', 10, 20)", note, founID, name));
                // The stock row starts at 20 ㎡ in Store with a box weight of 0. This is the value
                // Stock reads.
                sds.ExeSQL(string.Format("insert into TFF_FounStore (FounStoreID, FounStoreCode, FounID, FounName, FounStoreHourse, FounStoreRice, FounStoreWeightBox) values ('{0}', '{0}', '{1}', '{2} 2000*1000*5', '{3}', 20, 0)", note, founID, name, Store));
            }
            return founID;
        }

        /// <summary>
        /// Enters a line as a user does: the name cell's button opens the picker (the stock list or
        /// the sheet list), then the quantity and, where the column is editable, the price are
        /// typed, each cell left for the next.
        /// </summary>
        private static void EnterLine(Form edit, int row, string founCode, int number, decimal? price, bool pickFromStock)
        {
            // The row and then the name column are focused first, as a user's click on that cell
            // would leave them, before the cell's button handler is called.
            GridView view = Field<GridView>(edit, "gridView1");
            view.FocusedRowHandle = row;
            view.FocusedColumn = Field<GridColumn>(edit, "colFounInChildFounName");
            if (pickFromStock)
            {
                // The callback handles the picker that the button handler opens. The handler call
                // sits inside the using so the callback is already in place when the picker
                // appears.
                using (new OnDialog<FrmFoundationKuCunList>(f =>
                {
                    GridView g = Field<GridView>(f, "GridView");
                    // The row is found by FounCode, which NewGlass sets equal to the ID, so
                    // callers can pass the glass ID. btnChoose_Click then takes the focused row as
                    // the pick.
                    g.FocusedRowHandle = Handle(g, "FounCode", founCode);
                    Click(f, "btnChoose_Click");
                }))
                    Call(edit, "repositoryItemButtonEdit1_ButtonClick", edit, new ButtonPressedEventArgs(null));
            }
            else
            {
                // Without pickFromStock, the sheet catalogue picker is driven the same way. Its
                // grid field is named gridView1, while the stock list's grid is named GridView.
                using (new OnDialog<FrmFoundationFind>(f =>
                {
                    GridView g = Field<GridView>(f, "gridView1");
                    g.FocusedRowHandle = Handle(g, "FounCode", founCode);
                    Click(f, "btnChoose_Click");
                }))
                    Call(edit, "repositoryItemButtonEdit1_ButtonClick", edit, new ButtonPressedEventArgs(null));
            }
            // Both columns are taken from the edit screen by field name. Every screen passed in
            // must therefore have colFounInChildNumber and colFounInChildUnitPrice.
            GridColumn colNumber = Field<GridColumn>(edit, "colFounInChildNumber");
            GridColumn colPrice = Field<GridColumn>(edit, "colFounInChildUnitPrice");
            // The quantity is typed into the focused quantity cell. Focus then moves to the price
            // column, the way tabbing out of the cell would.
            view.FocusedColumn = colNumber;
            view.SetFocusedRowCellValue(colNumber, number);
            view.FocusedColumn = colPrice;
            // With no price the line ends here, with focus left on the price column. The issue,
            // return from production and breakage screens are all passed null.
            if (price == null) return;
            // The typed price is per ㎡, going by the totals: 10 sheets at 30 make 20 ㎡ and 600.
            view.SetFocusedRowCellValue(colPrice, price.Value);
            // Focus moves back off the price cell. DoEvents then lets queued window messages run
            // before the caller saves.
            view.FocusedColumn = colNumber;
            Application.DoEvents();
        }

        /// <summary>
        /// A slip of one line, entered as a user does on an edit screen opened to add: its head
        /// filled in (pairs of control and value: a list takes the value, a box the text), the
        /// line entered (<see cref="EnterLine"/>), then saved. Returns the code the screen showed.
        /// </summary>
        private static string Slip(Form edit, string codeBox, string save, string founID, int number, decimal? price, bool pickFromStock, params string[] head)
        {
            // The screen is shown and its messages pumped so Form.Load has run before the code box
            // is read.
            edit.Show();
            Application.DoEvents();
            // The code is read before saving because callers look up the saved note by it as
            // FounInMainID.
            string code = Field<TextBox>(edit, codeBox).Text;
            // head holds pairs of control name and value, so it must have an even length. With an
            // odd length, head[i + 1] runs past the end of the array.
            for (int i = 0; i < head.Length; i += 2)
            {
                // A ComboBox gets the value through SelectedValue, for example cmbStore set to
                // Store. Any other control, such as txtBusinessUser, is set through Set with the
                // value as text.
                var list = Field<Control>(edit, head[i]) as ComboBox;
                if (list != null) list.SelectedValue = head[i + 1];
                else Set(edit, head[i], head[i + 1]);
            }
            // Only row 0 is entered before the save. A second line needs btnAddCount_Click and
            // another EnterLine afterwards, as RefusedLineThenCorrected does.
            EnterLine(edit, 0, founID, number, price, pickFromStock);
            // save names the screen's own save handler, which differs by screen:
            // toolbtnSave_Click, toolStripButton4_Click or tlsbtnSave_Click.
            Click(edit, save);
            return code;
        }

        [Fact]
        public void Job1FrmFoundationKuDefinesAKindAndASheetOfIt()
        {
            // GUID suffixes give each run a kind name and a sheet name that earlier runs have not
            // used.
            string kind = "压花玻" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string sheet = "压花" + Guid.NewGuid().ToString("N").Substring(0, 4);
            using (var boxes = new MessageBoxes())
            using (var frm = new FrmFoundationKu())
            {
                frm.Show();
                // Adding a type fills txtTypeCode with a new code. The code is read before the
                // save so the sheet can be filed under it and the dictionary row found afterwards.
                Click(frm, "toolbtnAddType_Click");
                string typeCode = Field<TextBox>(frm, "txtTypeCode").Text;
                Set(frm, "txtTypeName", kind);
                Click(frm, "toolbtnSave_Click");

                Click(frm, "toolbtnAddFoun_Click");
                // The new sheet's code is read the same way, so its TF_Foundation row can be found
                // after the save.
                string founCode = Field<TextBox>(frm, "txtFounCode").Text;
                Set(frm, "txtFounLong", "2440");
                Set(frm, "txtFounWide", "1830");
                Set(frm, "txtFounHigh", "4");
                Set(frm, "txtFounName", sheet);
                // The kind is chosen by its code, yet the sheet row is expected to store the
                // dictionary row's DictID as FounTypeID.
                Field<ComboBox>(frm, "cmbFounType").SelectedValue = typeCode;
                Field<ComboBox>(frm, "cmbFounUnit").Text = "片";
                Set(frm, "txtFounAveragePrice", "25.5");
                Click(frm, "toolbtnSave_Click");
                // There must be exactly one success text for each of the two saves and no other
                // box.
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, boxes.Texts);
                frm.Close();

                DataTable k = Query("select * from TS_Dictionary where DictCode='" + typeCode + "'");
                Assert.Single(k.Rows);
                Assert.Equal(kind, k.Rows[0]["DictName"]);
                // The new kind must sit under the parent D2_22.
                Assert.Equal("D2_22", k.Rows[0]["DictParentID"]);
                DataTable s = Query("select * from TF_Foundation where FounCode='" + founCode + "'");
                Assert.Single(s.Rows);
                Assert.Equal(sheet, s.Rows[0]["FounName"]);
                Assert.Equal(k.Rows[0]["DictID"], s.Rows[0]["FounTypeID"]);
                Assert.Equal(2440m, Convert.ToDecimal(s.Rows[0]["FounLong"]));
                Assert.Equal("片", s.Rows[0]["FounUnit"]);
                Assert.Equal(25.5m, Convert.ToDecimal(s.Rows[0]["FounAveragePrice"]));
            }
        }

        [Fact]
        public void Job2GoodsInSavesANoteWithItsLinesAndRaisesTheStock()
        {
            string name;
            // NewGlass alone leaves no stock row, so the whole 20 ㎡ checked below comes from this
            // note.
            string founID = NewGlass(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationInEdit { strFlag = "Add" })
            {
                // Enters 10 sheets at a typed price of 30, picked from the sheet list.
                code = Slip(edit, "txtFounInCode", "toolbtnSave_Click", founID, 10, 30m, false,
                    "txtBusinessUser", "张三", "txtSupperName", "耀华玻璃", "cmbStore", Store);
                Assert.Contains(boxes.Texts, t => t.Contains("保存成功"));
            }
            DataTable m = Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'");
            Assert.Single(m.Rows);
            Assert.Equal("1", m.Rows[0]["FounInMainType"]);
            Assert.Equal(Store, m.Rows[0]["FounInMainStoreHouse"]);
            Assert.Equal("耀华玻璃", m.Rows[0]["FounInMainCustomerName"]);
            DataTable c = Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'");
            Assert.Single(c.Rows);
            Assert.Equal(founID, c.Rows[0]["FounInChildFounID"]);
            Assert.Equal(name + " 2000*1000*5", c.Rows[0]["FounInChildFounName"]);
            Assert.Equal(10, Convert.ToInt32(c.Rows[0]["FounInChildNumber"]));
            // 10 sheets × 2 ㎡ make 20 ㎡, and 20 × 30 makes 600. Stock rises from no row to 20.
            Assert.Equal(20m, Convert.ToDecimal(c.Rows[0]["FounInChildRice"]));
            Assert.Equal(600m, Convert.ToDecimal(c.Rows[0]["FounInChildAllMoney"]));
            Assert.Equal(20m, Stock(founID));
        }

        /// <summary>An issue slip of some of the sheets in stock, its line picked from the stock list.</summary>
        private string Issue(string founID, int number)
        {
            // The issue screen is opened to add. Its line is picked from the stock list with no
            // price typed.
            using (var edit = new FrmFoundationLingYongEdit { strFlag = "Add" })
            {
                edit.Show();
                Application.DoEvents();
                string code = Field<TextBox>(edit, "txtFounOutCode").Text;
                // The process and the store are chosen by value. Job3 expects the process to be
                // saved by its name, 切割.
                Field<ComboBox>(edit, "cmbTechnology").SelectedValue = "GY01";
                Field<ComboBox>(edit, "cmbFouStore").SelectedValue = Store;
                Set(edit, "txtBusinessUser", "李四");
                Set(edit, "txtOrderCode", "DD0001");
                EnterLine(edit, 0, founID, number, null, true);
                GridView view = Field<GridView>(edit, "gridView1");
                // The stock the picker found: the 10 sheets received.
                Assert.Equal("10", Convert.ToString(view.GetRowCellValue(0, Field<GridColumn>(edit, "colFounInChildRemark1"))));
                // The shown code is returned even when the save is refused. Callers check the
                // tables, not the return value, to see whether anything was written.
                Click(edit, "toolbtnSave_Click");
                return code;
            }
        }

        [Fact]
        public void Job3IssueToProductionPicksFromStockSavesTheSlipAndLowersTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            {
                // Issues 4 of the 10 sheets in stock.
                code = Issue(founID, 4);
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataTable m = Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'");
            Assert.Single(m.Rows);
            Assert.Equal("2", m.Rows[0]["FounInMainType"]);
            Assert.Equal("切割", m.Rows[0]["FounInMainTechnology"]);
            Assert.Equal("DD0001", m.Rows[0]["FounInMainOrderCode"]);
            Assert.Equal("李四", m.Rows[0]["FounInMainHandPersion"]);
            DataTable c = Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'");
            Assert.Single(c.Rows);
            Assert.Equal(name + " 2000*1000*5", c.Rows[0]["FounInChildFounName"]);
            Assert.Equal(4, Convert.ToInt32(c.Rows[0]["FounInChildNumber"]));
            // 4 sheets × 2 ㎡ make 8 ㎡. With no price typed, 8 × the average price 20 makes 160.
            // Stock falls from 20 to 12.
            Assert.Equal(8m, Convert.ToDecimal(c.Rows[0]["FounInChildRice"]));
            Assert.Equal(160m, Convert.ToDecimal(c.Rows[0]["FounInChildAllMoney"]));
            Assert.Equal(12m, Stock(founID));
        }

        /// <summary>The document the save wrote (the code shown on the form) and its only line.</summary>
        private DataRow Document(string code, string type, out DataRow line)
        {
            // Asserts the note's type code and store for every caller.
            DataTable m = Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'");
            Assert.Single(m.Rows);
            Assert.Equal(type, m.Rows[0]["FounInMainType"]);
            Assert.Equal(Store, m.Rows[0]["FounInMainStoreHouse"]);
            DataTable c = Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'");
            // Assert.Single returns the one line and fails on zero or several, so each slip must
            // have saved exactly one line.
            line = Assert.Single(c.Rows.Cast<DataRow>());
            return m.Rows[0];
        }

        [Fact]
        public void Job4ReturnToSupplierSavesTheNoteAndLowersTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationTuiHuoEdit { strFlag = "Add" })
            {
                // The return-to-supplier screen saves through toolStripButton4_Click. The payment
                // kind is chosen by code D5_22_02 and comes back as 转账 in FounInMainPayType.
                code = Slip(edit, "txtTuiHuoCode", "toolStripButton4_Click", founID, 3, 30m, false,
                    "txtBusinessUser", "张三", "txtSupperName", "耀华玻璃", "cmbTuiKuanType", "D5_22_02", "cmbStore", Store);
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataRow line;
            DataRow main = Document(code, "4", out line);
            Assert.Equal("耀华玻璃", main["FounInMainCustomerName"]);
            Assert.Equal("转账", main["FounInMainPayType"]);
            Assert.Equal(founID, line["FounInChildFounID"]);
            Assert.Equal(3, Convert.ToInt32(line["FounInChildNumber"]));
            // 3 sheets × 2 ㎡ make 6 ㎡, and 6 × 30 makes 180. Stock falls from 20 to 14.
            Assert.Equal(6m, Convert.ToDecimal(line["FounInChildRice"]));
            Assert.Equal(180m, Convert.ToDecimal(line["FounInChildAllMoney"]));
            Assert.Equal(14m, Stock(founID));
        }

        [Fact]
        public void Job5ReturnFromProductionSavesTheSlipAndRaisesTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationTuiLiaoEdit { strFlag = "Add" })
            {
                // No price is typed here. The saved unit price is the sheet's average price, 20.
                code = Slip(edit, "txtFounTuiCode", "tlsbtnSave_Click", founID, 2, null, false,
                    "cmbTuiStore", Store, "txtBusinessUser", "王五", "txtOrderCode", "DD0002");
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataRow line;
            DataRow main = Document(code, "3", out line);
            Assert.Equal("王五", main["FounInMainHandPersion"]);
            Assert.Equal("DD0002", main["FounInMainOrderCode"]);
            Assert.Equal(2, Convert.ToInt32(line["FounInChildNumber"]));
            // 2 sheets make 4 ㎡, and 4 × 20 makes 80. A return from production raises the stock,
            // so it goes from 20 to 24.
            Assert.Equal(4m, Convert.ToDecimal(line["FounInChildRice"]));
            Assert.Equal(20m, Convert.ToDecimal(line["FounInChildUnitPrice"]));
            Assert.Equal(80m, Convert.ToDecimal(line["FounInChildAllMoney"]));
            Assert.Equal(24m, Stock(founID));

            // A slip whose first line fails (its glass's stock row has no area) after the other
            // lines were counted leaves the stock as it was; without that line it saves once.
            string emptyID = NewGlassInStock(out name);
            // Only this glass's stock row gets a null area. Stock is never read for it, since
            // Convert.ToDecimal would throw on the null.
            using (var sds = fx.Client()) sds.ExeSQL("update TFF_FounStore set FounStoreRice=null where FounID='" + emptyID + "'");
            using (var boxes = new MessageBoxes())
            using (var edit = Show(new FrmFoundationTuiLiaoEdit { strFlag = "Add" }))
            {
                Field<ComboBox>(edit, "cmbTuiStore").SelectedValue = Store;
                Set(edit, "txtBusinessUser", "王五");
                // Row 0 holds the glass with no area. Rows 1 and 2 each hold one sheet of the
                // glass already at 24 ㎡.
                EnterLine(edit, 0, emptyID, 1, null, false);
                EnterLine(edit, 1, founID, 1, null, false);
                EnterLine(edit, 2, founID, 1, null, false);
                Click(edit, "tlsbtnSave_Click");
                Assert.DoesNotContain("保存成功！", boxes.Texts);
                Assert.Equal(24m, Stock(founID));
                // Row 0 is deleted through btnDeleteCount_Click, this screen's name for that
                // handler. That leaves two one-sheet lines of the counted glass.
                Field<GridView>(edit, "gridView1").FocusedRowHandle = 0;
                Click(edit, "btnDeleteCount_Click");
                Click(edit, "tlsbtnSave_Click");
                Assert.Equal("保存成功！", boxes.Texts.Last());
            }
            // 24 + 2 × 2 ㎡ makes 28. The three type 3 lines are the first slip's single line plus
            // this slip's two; the refused save added none.
            Assert.Equal(28m, Stock(founID));
            Assert.Equal(3, Query("select * from TFF_FoundationStoreChild c join TFF_FoundationStoreMain m on m.FounInMainID=c.FounInMainID where m.FounInMainType='3' and c.FounInChildFounID='" + founID + "'").Rows.Count);
        }

        [Fact]
        public void Job6BreakageSavesTheSlipLowersTheStockAndOpensAgainInItsOwnEditor()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationBaoSunEdit { strFlag = "Add" })
            {
                // Enters 1 sheet with no price. The text in txtPoRemark is expected back in
                // FounInMainRemark.
                code = Slip(edit, "txtPoCode", "tlsbtnSave_Click", founID, 1, null, false,
                    "cmbStore", Store, "txtBusinessUser", "赵六", "txtPoRemark", "搬运破损");
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataRow line;
            DataRow main = Document(code, "5", out line);
            Assert.Equal("搬运破损", main["FounInMainRemark"]);
            Assert.Equal(1, Convert.ToInt32(line["FounInChildNumber"]));
            Assert.Equal(2m, Convert.ToDecimal(line["FounInChildRice"]));
            // 1 sheet makes 2 ㎡, and 2 × the average price 20 makes 40. Stock falls from 20 to 18.
            Assert.Equal(40m, Convert.ToDecimal(line["FounInChildAllMoney"]));
            Assert.Equal(18m, Stock(founID));

            // Double-clicking the slip in the breakage list opens it for editing.
            using (var list = new FrmFoundationBaoSun())
            {
                list.Show();
                GridView view = Field<GridView>(list, "gridView1");
                // The saved slip is focused in the list by its ID before the double click.
                view.FocusedRowHandle = Handle(view, "FounInMainID", code);
                Form opened = null;
                string shown = null;
                // The predicate skips the list itself, so only a form opened by the double click
                // is caught. That form is kept, its code is read only if it is the breakage
                // editor, and it is closed.
                using (new OnDialog<Form>(f => f != list, f =>
                {
                    opened = f;
                    if (f is FrmFoundationBaoSunEdit) shown = Field<TextBox>(f, "txtPoCode").Text;
                    f.Close();
                }))
                    Click(list, "gridMain_DoubleClick");
                // The form type is checked after the using, so a wrong form fails here rather than
                // inside the callback.
                Assert.IsType<FrmFoundationBaoSunEdit>(opened);
                Assert.Equal(code, shown);
                list.Close();
            }
        }

        [Fact]
        public void Job7SalePicksFromStockSavesTheNoteAndLowersTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationXiaoShouEdit { strFlag = "Add" })
            {
                // Picked from the stock list at a typed price of 35.
                code = Slip(edit, "txtPoCode", "tlsbtnSave_Click", founID, 5, 35m, true,
                    "cmbStore", Store, "txtBusinessUser", "张三", "txtCustomerName", "滨江建设", "txtSendAddress", "滨江路1号");
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataRow line;
            DataRow main = Document(code, "6", out line);
            Assert.Equal("滨江建设", main["FounInMainCustomerName"]);
            Assert.Equal("滨江路1号", main["FounInMainSendAddress"]);
            // 5 sheets make 10 ㎡, and 10 × 35 makes 350, expected both on the line and as the
            // note's FounInMainMoney. Stock falls from 20 to 10.
            Assert.Equal(350m, Convert.ToDecimal(main["FounInMainMoney"]));
            Assert.Equal(5, Convert.ToInt32(line["FounInChildNumber"]));
            Assert.Equal(10m, Convert.ToDecimal(line["FounInChildRice"]));
            Assert.Equal(350m, Convert.ToDecimal(line["FounInChildAllMoney"]));
            Assert.Equal(10m, Stock(founID));
        }

        [Fact]
        public void Job8StockOnHandTheIssueReportAndTheSheetFinderShowTheIssuedSheet()
        {
            string name;
            string founID = NewGlassInStock(out name);
            // Issues 4 sheets, leaving 12 ㎡. The issue's boxes are collected and not checked.
            using (new MessageBoxes()) Issue(founID, 4);

            using (var frm = new FrmFoundationKuCunInformation())
            {
                frm.Show();
                // The store is chosen and the search run before the kind tree is used.
                Field<ComboBox>(frm, "cmbStore").SelectedValue = Store;
                Click(frm, "btnSearch_Click");
                TreeView tree = Field<TreeView>(frm, "TreeView");
                // Kind nodes are looked up by key under the first root. Selecting D2_22_01 should
                // list this glass.
                tree.SelectedNode = tree.Nodes[0].Nodes["D2_22_01"];
                Application.DoEvents();
                GridView view = Field<GridView>(frm, "gridView1");
                int h = Handle(view, "FounID", founID);
                // Handle gives -1 when no row matches, so a handle of 0 or more means the row was
                // found.
                Assert.True(h >= 0);
                Assert.Equal(12m, Convert.ToDecimal(view.GetRowCellValue(h, "FounStoreRice")));
                Assert.Equal("原片一号库", view.GetRowCellValue(h, "FounStoreHourse"));
                Assert.Equal(founID, view.GetRowCellValue(h, "FounCode"));
                // Selecting another kind's node must drop this glass from the grid.
                tree.SelectedNode = tree.Nodes[0].Nodes["D2_22_02"];
                Application.DoEvents();
                Assert.Equal(-1, Handle(view, "FounID", founID));
                frm.Close();
            }

            using (var frm = new FrmFoundationLingYongBaoBiao())
            {
                frm.Show();
                GridView view = Field<GridView>(frm, "GridView");
                // The issue report's columns carry Chinese captions. Its row is matched by the
                // full name including the size.
                int h = Handle(view, "原片名称", name + " 2000*1000*5");
                Assert.True(h >= 0);
                // These are the issue's own figures: 4 sheets, 8 ㎡ and 160, with the store,
                // process and person shown by name.
                Assert.Equal(4, Convert.ToInt32(view.GetRowCellValue(h, "数量")));
                Assert.Equal(8m, Convert.ToDecimal(view.GetRowCellValue(h, "面积(㎡)")));
                Assert.Equal(160m, Convert.ToDecimal(view.GetRowCellValue(h, "金额")));
                Assert.Equal("原片一号库", view.GetRowCellValue(h, "领料仓库"));
                Assert.Equal("切割", view.GetRowCellValue(h, "领料工序"));
                Assert.Equal("李四", view.GetRowCellValue(h, "领料人"));
                frm.Close();
            }

            using (var frm = new FrmFoundationFind())
            {
                frm.Show();
                TreeView tree = Field<TreeView>(frm, "tvFoun");
                tree.SelectedNode = tree.Nodes[0].Nodes["D2_22_01"];
                Application.DoEvents();
                GridView view = Field<GridView>(frm, "gridView1");
                view.FocusedRowHandle = Handle(view, "FounCode", founID);
                Click(frm, "btnChoose_Click");
                // The finder hands the pick back in parts. The name comes without the size, the
                // size is held separately in strFounGuige, and the unit and average price are
                // returned alongside.
                Assert.Equal(founID, frm.strFounID);
                Assert.Equal(name, frm.strFounName);
                Assert.Equal("2000*1000*5", frm.strFounGuige);
                Assert.Equal("片", frm.strFounUnit);
                Assert.Equal(20m, frm.FounAveragePrice);
            }
        }

        [Fact]
        public void Job9GoodsInListPrintsTheNoteWithItsLines()
        {
            string name;
            string founID = NewGlassInStock(out name);
            // The seeded note is found through its line, since NewGlassInStock returns only the
            // glass ID.
            string note = Query("select FounInMainID from TFF_FoundationStoreChild where FounInChildFounID='" + founID + "'").Rows[0][0].ToString();
            // The print folder comes from the PrintPathString setting, or the temp folder when
            // that setting is empty. The folder is created first so Directory.GetFiles does not
            // throw on a missing folder.
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            // Files already present are recorded, so the file the print writes is the one new
            // match. Single fails if no new file, or more than one, appears.
            var before = new HashSet<string>(Directory.GetFiles(folder, "原片入库单_*.txt"));
            using (var frm = new FrmFoundationIn())
            {
                frm.Show();
                GridView view = Field<GridView>(frm, "gridView1");
                view.FocusedRowHandle = Handle(view, "FounInMainID", note);
                Click(frm, "toolStripButtonPrint_Click");
                frm.Close();
            }
            string printed = File.ReadAllText(Directory.GetFiles(folder, "原片入库单_*.txt").Single(f => !before.Contains(f)));
            // Exactly one line may start with "record ". Each field in it appears as
            // Field<name>=<value>;.
            string record = Assert.Single(printed.Split('\n'), l => l.StartsWith("record "));
            Assert.Contains("Field单据号=" + note + ";", record);
            Assert.Contains("Field出入库类型=1;", record);
            Assert.Contains("Field供应商和客户=耀华玻璃;", record);
            Assert.Contains("Field仓库=原片一号库;", record);
            Assert.Contains("Field原片名称=" + name + " 2000*1000*5;", record);
            Assert.Contains("Field单位=片;", record);
            Assert.Contains("Field数量=10;", record);
            Assert.Contains("Field面积=20;", record);
            // This check has no trailing semicolon, so a cost printed as 20 or as 20.00 both pass.
            Assert.Contains("Field成本价=20", record);
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void IssueOfMoreSheetsThanInStockIsRefusedAndNothingIsWritten()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            {
                // Tries to issue 11 sheets against the 10 in stock. The one refusal names the
                // glass with its size and the store by name.
                code = Issue(founID, 11);
                Assert.Equal("您领用的原片:" + name + " 2000*1000*5在原片一号库中数量小于您领用的数量，请重新填写数量!", Assert.Single(boxes.Texts));
            }
            // The code shown on the screen is looked up to prove that neither the note nor its
            // lines were written and the 20 ㎡ is untouched.
            Assert.Empty(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'").Rows);
            Assert.Empty(Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'").Rows);
            Assert.Equal(20m, Stock(founID));
        }

        [Fact]
        public void BreakageOfMoreAreaThanInStockIsRefusedAndNothingIsWritten()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationBaoSunEdit { strFlag = "Add" })
            {
                // 11 sheets make 22 ㎡ against the 20 ㎡ in stock. Only a fragment of the refusal
                // text is checked.
                code = Slip(edit, "txtPoCode", "tlsbtnSave_Click", founID, 11, null, false,
                    "cmbStore", Store, "txtBusinessUser", "赵六");
                Assert.Contains("中数量小于", Assert.Single(boxes.Texts));
            }
            Assert.Empty(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'").Rows);
            Assert.Empty(Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'").Rows);
            Assert.Equal(20m, Stock(founID));
        }

        /// <summary>
        /// A slip of two lines entered on the edit screen, the first asking more of its glass than
        /// is in stock: refused, and no stock lowered; with that line corrected to 1 sheet, saved
        /// once with both lines, each glass lowered once.
        /// </summary>
        private void RefusedLineThenCorrected(Form edit, string codeBox, string save, decimal? price, params string[] head)
        {
            string nameA, nameB;
            // Creates two fresh glasses, each with 20 ㎡ in stock.
            string glassA = NewGlassInStock(out nameA), glassB = NewGlassInStock(out nameB);
            string code;
            using (var boxes = new MessageBoxes())
            using (edit)
            {
                // Slip saves at once with only glassB's 11 sheets on row 0, and that save is
                // refused. glassA's 1 sheet is then added on row 1 and saved again, which is
                // refused too. That gives the two refusal texts.
                code = Slip(edit, codeBox, save, glassB, 11, price, false, head);
                Click(edit, "btnAddCount_Click");
                EnterLine(edit, 1, glassA, 1, price, false);
                Click(edit, save);
                Assert.Equal(2, boxes.Texts.Count(s => s.Contains("中数量小于")));
                // glassA's valid line took nothing off while the save was refused.
                Assert.Equal(20m, Stock(glassA));

                GridView view = Field<GridView>(edit, "gridView1");
                GridColumn colNumber = Field<GridColumn>(edit, "colFounInChildNumber");
                view.FocusedRowHandle = 0;
                view.FocusedColumn = colNumber;
                // Row 0 is lowered to 1 sheet. Focus then moves to the price column to leave the
                // cell before the save.
                view.SetFocusedRowCellValue(colNumber, 1);
                view.FocusedColumn = Field<GridColumn>(edit, "colFounInChildUnitPrice");
                Click(edit, save);
                Assert.Equal("保存成功！", boxes.Texts.Last());
            }
            Assert.Single(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'").Rows);
            Assert.Equal(2, Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "'").Rows.Count);
            // Each glass ends at 20 − 2 = 18, so each was lowered once and the refused tries left
            // no mark.
            Assert.Equal(18m, Stock(glassA));
            Assert.Equal(18m, Stock(glassB));
        }

        [Fact]
        public void ABreakageRefusedForOneOfTwoLinesLowersNoStockAndSavesOnceCorrected()
        {
            // The breakage screen is passed no price, so its line uses the average price.
            RefusedLineThenCorrected(new FrmFoundationBaoSunEdit { strFlag = "Add" }, "txtPoCode", "tlsbtnSave_Click", null,
                "cmbStore", Store, "txtBusinessUser", "赵六");
        }

        [Fact]
        public void AReturnToSupplierRefusedForOneOfTwoLinesLowersNoStockAndSavesOnceCorrected()
        {
            // The return-to-supplier screen takes a typed price of 30 and saves through its own
            // handler, toolStripButton4_Click.
            RefusedLineThenCorrected(new FrmFoundationTuiHuoEdit { strFlag = "Add" }, "txtTuiHuoCode", "toolStripButton4_Click", 30m,
                "txtBusinessUser", "张三", "txtSupperName", "耀华玻璃", "cmbTuiKuanType", "D5_22_02", "cmbStore", Store);
        }

        [Fact]
        public void ALineAddedToASavedIssueSlipTakesOnlyItsOwnAreaOffTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            // Issues 4 sheets, leaving 12 ㎡.
            using (new MessageBoxes()) code = Issue(founID, 4);
            Assert.Equal(12m, Stock(founID));
            using (var boxes = new MessageBoxes())
            using (var edit = new FrmFoundationLingYongEdit { strFlag = "Update", strFounInMainID = code })
            {
                edit.Show();
                Application.DoEvents();
                Click(edit, "toolbtnUpdate_Click");
                Click(edit, "btnAddCount_Click");
                // Adds 2 more sheets on row 1, picked from stock.
                EnterLine(edit, 1, founID, 2, null, true);
                // The stock the picker found: 10 received, 4 issued.
                Assert.Equal("6", Convert.ToString(Field<GridView>(edit, "gridView1").GetRowCellValue(1, Field<GridColumn>(edit, "colFounInChildRemark1"))));
                Click(edit, "toolbtnSave_Click");
                Assert.Equal(new[] { "保存成功！" }, boxes.Texts);
            }
            DataTable c = Query("select * from TFF_FoundationStoreChild where FounInMainID='" + code + "' order by FounInChildNumber");
            // Ordered by count, the lines are the new 2 and the saved 4.
            Assert.Equal(new[] { 2, 4 }, c.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["FounInChildNumber"])));
            // 12 − 2 × 2 ㎡ makes 8. Only the added line's area comes off; the saved 4 sheets are
            // not deducted again.
            Assert.Equal(8m, Stock(founID));
        }

        [Fact]
        public void DeletingAnIssueSlipGivesItsAreaBackToTheStock()
        {
            string name;
            string founID = NewGlassInStock(out name);
            string code;
            using (new MessageBoxes()) code = Issue(founID, 4);
            Assert.Equal(12m, Stock(founID));
            using (new MessageBoxes())
            using (var list = new FrmFoundationLingYong())
            {
                list.Show();
                GridView view = Field<GridView>(list, "gridView1");
                view.FocusedRowHandle = Handle(view, "FounInMainID", code);
                // The issue list's delete handler is tolsbtnDelete_Click.
                Click(list, "tolsbtnDelete_Click");
                list.Close();
            }
            Assert.Empty(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'").Rows);
            // Deleting the slip returns its 8 ㎡, so stock goes from 12 back to 20.
            Assert.Equal(20m, Stock(founID));
        }

        /// <summary>A goods-in note of some sheets of the glass, entered on the goods-in screen.</summary>
        private string GoodsIn(string founID, int number)
        {
            using (new MessageBoxes())
            using (var edit = new FrmFoundationInEdit { strFlag = "Add" })
            {
                // Enters the sheets at a price of 30 in Store and discards the boxes. It returns
                // the code the screen showed.
                return Slip(edit, "txtFounInCode", "toolbtnSave_Click", founID, number, 30m, false,
                    "txtBusinessUser", "张三", "txtSupperName", "耀华玻璃", "cmbStore", Store);
            }
        }

        /// <summary>Deletes a goods-in note from the goods-in list.</summary>
        private static void DeleteGoodsIn(string code)
        {
            using (new MessageBoxes())
            using (var list = new FrmFoundationIn())
            {
                list.Show();
                GridView view = Field<GridView>(list, "gridView1");
                view.FocusedRowHandle = Handle(view, "FounInMainID", code);
                // The goods-in list's delete handler is toolbtnDelete_Click, while the other lists
                // use tolsbtnDelete_Click.
                Click(list, "toolbtnDelete_Click");
                list.Close();
            }
        }

        /// <summary>
        /// Each case gives a list screen, the note type it lists and that screen's delete handler.
        /// </summary>
        [Theory]
        [InlineData(typeof(FrmFoundationIn), "1", "toolbtnDelete_Click")]
        [InlineData(typeof(FrmFoundationLingYong), "2", "tolsbtnDelete_Click")]
        [InlineData(typeof(FrmFoundationBaoSun), "5", "tolsbtnDelete_Click")]
        [InlineData(typeof(FrmFoundationXiaoShou), "6", "tolsbtnDelete_Click")]
        public void ANoteWithNoLinesIsDeletedFromItsList(Type listType, string type, string delete)
        {
            // Only a main row is inserted, so the note has no lines at all.
            string note = "NLT" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
                sds.ExeSQL(string.Format("insert into TFF_FoundationStoreMain (FounInMainID, FounInMainCode, FounInMainType, FounInMainDate, FounInMainStoreHouse) values ('{0}', '{0}', '{1}', '{2:yyyy-MM-dd}', '{3}')", note, type, DateTime.Today, Store));
            using (var boxes = new MessageBoxes())
            using (var list = (Form)Activator.CreateInstance(listType))
            {
                list.Show();
                GridView view = Field<GridView>(list, "gridView1");
                view.FocusedRowHandle = Handle(view, "FounInMainID", note);
                Click(list, delete);
                // The delete must show exactly one box.
                Assert.Single(boxes.Texts);
                list.Close();
            }
            Assert.Empty(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + note + "'").Rows);
        }

        [Fact]
        public void ASecondGoodsInAddsToTheStockRowAndDeletingItTakesTheAreaBackOut()
        {
            string name;
            string founID = NewGlassInStock(out name);
            // Adds 5 sheets, which is 10 ㎡, to a glass already holding 20 ㎡.
            string code = GoodsIn(founID, 5);
            // There is still one stock row for the glass: the seeded row is added to rather than
            // joined by a second row.
            Assert.Single(Query("select * from TFF_FounStore where FounID='" + founID + "'").Rows);
            Assert.Equal(30m, Stock(founID));

            DeleteGoodsIn(code);
            Assert.Empty(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + code + "'").Rows);
            // Deleting the note takes its 10 ㎡ back out, leaving 20.
            Assert.Equal(20m, Stock(founID));
        }

        [Fact]
        public void EditingAGoodsInNoteChangesTheStockByItsChangedAddedAndDeletedLines()
        {
            string name;
            // Uses NewGlass alone, so all of this glass's stock comes from this note: 5 sheets, 10
            // ㎡.
            string founID = NewGlass(out name);
            string code = GoodsIn(founID, 5);
            Assert.Equal(10m, Stock(founID));

            // Opened for editing as the list opens it, and edited: its line lowered to 3 sheets.
            using (new MessageBoxes())
            using (var edit = Show(new FrmFoundationInEdit { strFlag = "Update", strFounInMainID = code }))
            {
                Click(edit, "toolbtnUpdate_Click");
                EnterLine(edit, 0, founID, 3, 30m, false);
                Click(edit, "toolbtnSave_Click");
            }
            // 3 sheets make 6 ㎡, so stock moves by the change from 10 to 6 rather than by adding 6
            // again.
            Assert.Equal(6m, Stock(founID));

            // Edited again: a line of 2 sheets added and the first one deleted.
            using (new MessageBoxes())
            using (var edit = Show(new FrmFoundationInEdit { strFlag = "Update", strFounInMainID = code }))
            {
                Click(edit, "toolbtnUpdate_Click");
                Click(edit, "btnAddCount_Click");
                EnterLine(edit, 1, founID, 2, 30m, false);
                Field<GridView>(edit, "gridView1").FocusedRowHandle = 0;
                // On this screen the handler that deletes a line is named btmDeleteCount_Click.
                Click(edit, "btmDeleteCount_Click");
                Click(edit, "toolbtnSave_Click");
            }
            // 6 − 6 for the deleted line + 4 for the added one makes 4. The note keeps a single
            // line of 4 ㎡.
            Assert.Equal(4m, Stock(founID));
            Assert.Equal(4m, Convert.ToDecimal(Query("select FounInChildRice from TFF_FoundationStoreChild where FounInMainID='" + code + "'").Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void AGoodsInSavedAgainAfterAFailedSaveRaisesTheStockOnce()
        {
            string name;
            // Uses NewGlass alone, so the only stock is whatever these two saves add.
            string founID = NewGlass(out name);
            using (var boxes = new MessageBoxes())
            using (var edit = Show(new FrmFoundationInEdit { strFlag = "Add" }))
            {
                Set(edit, "txtBusinessUser", "张三");
                Set(edit, "txtSupperName", "耀华玻璃");
                Field<ComboBox>(edit, "cmbStore").SelectedValue = Store;
                EnterLine(edit, 0, founID, 5, 30m, false);
                // A shelf deposit whose shelf count is no number fails the save at its end.
                Field<CheckBox>(edit, "chkShelfYJ").Checked = true;
                Set(edit, "txtShelfNumber", "两");
                Set(edit, "txtSheflDJ", "50");
                Set(edit, "txtShelfYJ", "100");
                Click(edit, "toolbtnSave_Click");
                // The failed first save must show no success text.
                Assert.DoesNotContain("保存成功！", boxes.Texts);
                Set(edit, "txtShelfNumber", "2");
                Click(edit, "toolbtnSave_Click");
                Assert.Equal("保存成功！", boxes.Texts.Last());
            }
            // The 5 sheets are counted once, giving 10 ㎡ rather than 20. There is one line and one
            // note, and the shelf row stores the corrected count of 2.
            Assert.Equal(10m, Stock(founID));
            DataRow line = Query("select * from TFF_FoundationStoreChild where FounInChildFounID='" + founID + "'").Rows.Cast<DataRow>().Single();
            Assert.Single(Query("select * from TFF_FoundationStoreMain where FounInMainID='" + line["FounInMainID"] + "'").Rows);
            Assert.Equal(2, Convert.ToInt32(Query("select FoundShelfYJShelfNumber from TFF_FoundShelfYJ where FounInMainID='" + line["FounInMainID"] + "'").Rows[0][0]));
        }

        [Fact]
        public void DeletingTheOnlyGoodsInNoteOfASheetLeavesNoneOfItInStock()
        {
            string name;
            string founID = NewGlass(out name);
            // Takes in 5 sheets, 10 ㎡, on a glass that had no stock row before.
            string code = GoodsIn(founID, 5);
            Assert.Equal(10m, Stock(founID));

            DeleteGoodsIn(code);
            // After the delete the stock row may be gone or left at 0. The query accepts either
            // case by asking only for a positive area.
            Assert.Empty(Query("select * from TFF_FounStore where FounID='" + founID + "' and FounStoreRice > 0").Rows);
        }
    }
}
