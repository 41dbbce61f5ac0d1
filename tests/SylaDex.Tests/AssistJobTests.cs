/*
 * Drives the auxiliary-material screens the way a user would and checks two things: the rows they
 * write to TF_Assist, TFF_AssistMain and TFF_AssistChild, and the stock that FrmAssistKuCun then
 * reports. Setup rows are either inserted through SQL (Material, Note) or entered through the
 * screens, where Enter, Pick and Save stand for typing the head, picking a material and saving the
 * first line. Query and Exe each open a client from the shared fixture and dispose it. A note's
 * type string sets its sign in the stock. The tests' sums show that 1, 4 and 6 add, and 2, 3, 5
 * and 7 take away. Stock opens the report again for each read, so every check sees what the
 * database holds after the step before it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// The auxiliary material (辅料) stock jobs, each run through its screens against the
    /// SysDataService stand-in; each ends with the stock that the stock report (FrmAssistKuCun)
    /// then shows. Every test makes its own material, so the stocks do not mix.
    /// </summary>
    [Collection("SysDataService")]
    public class AssistJobTests
    {
        /// <summary>
        /// The warehouse written into each SQL-made note and chosen in each screen's warehouse box,
        /// so the notes inserted directly and the ones the screens save all belong to one
        /// warehouse.
        /// </summary>
        private const string Store = "辅料库";
        /// <summary>
        /// Shared through the "SysDataService" xUnit collection. Tests in one collection share a
        /// single fixture instance and do not run in parallel with each other.
        /// </summary>
        private readonly DataServiceFixture fx;

        /// <summary>
        /// xUnit passes the collection's fixture instance in here.
        /// </summary>
        public AssistJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Only the first table of the result is returned. Each call opens a new client and
        /// disposes it before returning, so no connection stays open between steps.
        /// </summary>
        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        /// <summary>
        /// Runs a statement with no result on a client of its own, disposed at once.
        /// </summary>
        private void Exe(string sql)
        {
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        /// <summary>
        /// The head plus the first six hex digits of a new GUID. The tests find their rows by this
        /// name, so two tests or two runs do not read each other's stock.
        /// </summary>
        private static string NewName(string head)
        {
            return head + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>A material in TF_Assist (category 密封胶), as FrmAssist saves one.</summary>
        private string Material(string name)
        {
            // "A" plus ten hex digits. It serves as both AssistID and AssistCode.
            string id = "A" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Exe(string.Format("insert into TF_Assist (AssistID, AssistCode, AssistName, AssistType, AssistNorms, AssistGrade, AssistUnit) " +
                              "values ('{0}', '{0}', '{1}', '密封胶', '300ml', '合格品', '支')", id, name));
            return id;
        }

        /// <summary>A stock note of one line, as the edit screens save one.</summary>
        private void Note(string type, string assistId, string name, decimal number, decimal price, DateTime date)
        {
            // One id serves as the note's main id, its code and its single line's child id.
            string main = "N" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // KpDate and CreateDate both take the given date. The split test relies on this date
            // to put a note before the period or inside it.
            Exe(string.Format("insert into TFF_AssistMain (AssistMainID, AssistMainCode, AssistMainType, AssistMainKpDate, AssistMainCk, AssistMainGys, AssistMainYwy, CreateDate) " +
                              "values ('{0}', '{0}', '{1}', '{2:yyyy-MM-dd}', '{3}', '华联供应', '李四', '{2:yyyy-MM-dd}')", main, type, date, Store));
            // The amount is number × price, worked out here in C#. For example, 100 × 2.5 gives
            // 250.
            Exe(string.Format("insert into TFF_AssistChild (AssistChildID, AssistMainID, AssistID, AssistChildName, AssistChildGg, AssistChildDw, AssistChildNumber, AssistChildPrice, AssistChildJe) " +
                              "values ('{0}', '{0}', '{1}', '{2}', '300ml', '支', {3}, {4}, {5})", main, assistId, name, number, price, number * price));
        }

        /// <summary>The row of the material on the stock report's stock tab, or null.</summary>
        private static DataRow Stock(string name)
        {
            // A new report form on every call, so the row reflects every note written up to now.
            using (var frm = new FrmAssistKuCun())
            using (new MessageBoxes(DialogResult.OK))
            {
                Show(frm);
                // SingleOrDefault returns null when the material has no row and throws when two
                // rows share the name. The unique names from NewName keep it to one.
                DataRow row = Field<DataTable>(frm, "DataTableMain").Rows.Cast<DataRow>().SingleOrDefault(r => r["品名"].ToString() == name);
                frm.Close();
                return row;
            }
        }

        private static decimal Closing(string name)
        {
            // The closing-stock column of the material's row. For example, a receipt of 100 and an
            // issue of 30 give 70.
            return Convert.ToDecimal(Stock(name)["期末库存"]);
        }

        /// <summary>
        /// Picks the material into the first line of an edit screen through the line's button, as
        /// a user does: the screen opens its picker (T) modally, where the material's row is
        /// chosen.
        /// </summary>
        private static void Pick<T>(Form edit, string name) where T : Form
        {
            // Row 0 and its name column are focused first: the cell a user's click on the line's
            // button would leave focused.
            GridView view = Field<GridView>(edit, "GridView");
            view.FocusedRowHandle = 0;
            view.FocusedColumn = Field<GridColumn>(edit, "colAssistChildName");
            using (var picker = new OnDialog<T>(d =>
            {
                GridView list = Field<GridView>(d, "GridView");
                // Focuses the picker row whose AssistName equals the name. btnChoose_Click then
                // hands that row back to the edit screen.
                list.FocusedRowHandle = Handle(list, "AssistName", name);
                Click(d, "btnChoose_Click");
            }))
            {
                // Calls the button handler directly, with the edit form as sender and null event
                // arguments.
                Call(edit, "RepositoryItemButtonEdit_ButtonClick", edit, null);
                // A count of 1 shows the handler opened the picker exactly once, so the choosing
                // callback ran one time.
                Assert.Equal(1, picker.Count);
            }
        }

        /// <summary>Shows an edit screen, fills its head in (pairs of control and text) and picks the material into the first line through T.</summary>
        private static void Enter<T>(Form edit, string name, params string[] head) where T : Form
        {
            Show(edit);
            // The head is read in pairs, control name first and text second. An odd count makes
            // head[i + 1] run past the end of the array on the last pair.
            for (int i = 0; i < head.Length; i += 2) Set(edit, head[i], head[i + 1]);
            Pick<T>(edit, name);
        }

        /// <summary>Number and price of the first line, as typed into the grid, then saved.</summary>
        private static void Save(Form edit, decimal number, decimal price)
        {
            GridView view = Field<GridView>(edit, "GridView");
            // Number and price go into row 0 through the grid, so the screen works out the amount
            // itself. The tests then expect the amount to equal number × price.
            view.SetRowCellValue(0, "AssistChildNumber", number);
            view.SetRowCellValue(0, "AssistChildPrice", price);
            // Save is clicked inside a MessageBoxes scope, as every click that may raise a box is
            // in these tests.
            using (new MessageBoxes()) Click(edit, "ToolStripButtonSave_Click");
        }

        private DataTable Notes(string name)
        {
            // Joins each line to its note head and filters by the line's material name, so only
            // this test's notes come back, sorted by the type string.
            return Query("select m.AssistMainType, m.AssistMainCk, m.AssistMainYwy, m.AssistMainGys, c.AssistID, c.AssistChildNumber, c.AssistChildPrice, c.AssistChildJe " +
                         "from TFF_AssistChild c inner join TFF_AssistMain m on c.AssistMainID = m.AssistMainID where c.AssistChildName='" + name + "' order by m.AssistMainType");
        }

        private static string PrintFolder()
        {
            // Picks the folder by the same rule Generate uses in the report class: the
            // PrintPathString app setting, else the temp folder. That way the test looks where the
            // print file is written.
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Job 1: define a material in FrmAssist, then find it in the picker FrmAssistFind.
        [Fact]
        public void FrmAssistDefinesAMaterialThatFrmAssistFindFindsUnderItsCategory()
        {
            string name = NewName("中空胶");
            string code;
            using (var frm = new FrmAssist())
            using (var boxes = new MessageBoxes())
            {
                Show(frm);
                Click(frm, "toolbtnAddAssist_Click");
                // The add button has already filled in a code starting with "FL". It is read
                // before saving so the row can be found by code afterwards.
                code = Field<TextBox>(frm, "txtAssistCode").Text;
                Assert.StartsWith("FL", code);
                Set(frm, "txtAssistName", name);
                Set(frm, "cmbAssistType", "密封胶");
                Set(frm, "cmbAssistGrade", "合格品");
                Set(frm, "cmbUnit", "支");
                Set(frm, "txtAssistNorms", "300ml");
                Set(frm, "txtAssistInPrice", "12.5");
                Set(frm, "txtAssistMaxStock", "500");
                Click(frm, "toolbtnSave_Click");
                // Single requires that exactly one box was shown while saving, and that it holds
                // the success text.
                Assert.Contains("保存成功！", boxes.Texts.Single());
                frm.Close();
            }
            DataTable t = Query("select * from TF_Assist where AssistCode='" + code + "'");
            Assert.Single(t.Rows);
            Assert.Equal(name, t.Rows[0]["AssistName"]);
            Assert.Equal("密封胶", t.Rows[0]["AssistType"]);
            Assert.Equal(12.5m, Convert.ToDecimal(t.Rows[0]["AssistInPrice"]));
            Assert.Equal(500, Convert.ToInt32(t.Rows[0]["AssistMaxStock"]));

            using (var find = new FrmAssistFind())
            {
                Show(find);
                TreeView tree = Field<TreeView>(find, "TreeView");
                // Categories are the child nodes of the tree's first root node. Single throws if
                // 密封胶 is missing there or appears twice.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "密封胶");
                // Processes pending window messages so the selection has taken effect before the
                // grid is read.
                Application.DoEvents();
                GridView view = Field<GridView>(find, "GridView");
                view.FocusedRowHandle = Handle(view, "AssistName", name);
                Click(find, "btnChoose_Click");
                // The picker's AssistId is compared with the code the add button produced.
                Assert.Equal(code, find.AssistId);
                Assert.Equal(name, find.AssistName);
                Assert.Equal("300ml", find.AssistGg);
                Assert.Equal("支", find.AssistDw);
                Assert.Equal("合格品", find.AssistDj);
            }
        }

        // Job 1, categories: 删除 deletes the category the tree shows, and nothing once 新增类别 has
        // started a new one.
        [Fact]
        public void FrmAssistDeletesTheChosenCategoryButNotWhileANewOneIsShown()
        {
            string name = NewName("胶条");
            using (var frm = new FrmAssist())
            using (var boxes = new MessageBoxes())
            {
                Show(frm);
                Click(frm, "toolbtnAddType_Click");
                Set(frm, "txtTypeName", name);
                Click(frm, "toolbtnSave_Click");
                TreeView tree = Field<TreeView>(frm, "tvAssistType");
                // The lambda reads name each time it runs. After name is reassigned, it looks for
                // the renamed category, and it returns null once the category is gone.
                Func<TreeNode> node = () => tree.Nodes[0].Nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == name);

                // A material of the category keeps it when the category is renamed.
                Click(frm, "toolbtnAddAssist_Click");
                string code = Field<TextBox>(frm, "txtAssistCode").Text;
                Set(frm, "txtAssistName", NewName("丁基胶条"));
                // Puts the new material into the category just created, so the rename can be
                // checked on it.
                Set(frm, "cmbAssistType", name);
                Set(frm, "txtAssistInPrice", "3");
                Click(frm, "toolbtnSave_Click");
                tree.SelectedNode = node();
                // Update is clicked with the category's node selected. The new name typed next is
                // then saved over that category.
                Click(frm, "toolbtnUpdate_Click");
                name = NewName("胶条");
                Set(frm, "txtTypeName", name);
                Click(frm, "toolbtnSave_Click");
                // The material's AssistType follows the category's new name.
                Assert.Equal(name, Query("select AssistType from TF_Assist where AssistCode='" + code + "'").Rows[0][0]);
                // Selecting the root first makes reselecting the node a real change, so the grid
                // reloads for the category. It should hold the one material.
                tree.SelectedNode = tree.Nodes[0];
                tree.SelectedNode = node();
                Assert.Equal(1, Field<GridView>(frm, "gridView1").RowCount);

                // After 新增类别, 删除 deletes nothing: the dictionary row of the selected category is
                // still there.
                Click(frm, "toolbtnAddType_Click");
                Click(frm, "toolbtnDel_Click");
                Assert.Single(Query("select * from TS_Dictionary where DictName='" + name + "'").Rows);

                tree.SelectedNode = tree.Nodes[0];
                tree.SelectedNode = node();
                // With the category selected again, 删除 removes its node from the tree and, as
                // checked after the form closes, its TS_Dictionary row.
                Click(frm, "toolbtnDel_Click");
                Assert.Null(node());
                frm.Close();
            }
            Assert.Empty(Query("select * from TS_Dictionary where DictName='" + name + "'").Rows);
        }

        // Job 2: a receipt (type 1) entered in FrmAssistInEdit.
        [Fact]
        public void FrmAssistInEditTakesMaterialInAndTheStockReportShowsIt()
        {
            string name = NewName("丁基胶");
            string id = Material(name);
            // Given an empty id, the screen starts a new receipt. Notes then finds exactly one
            // note for the material.
            using (var frm = new FrmAssistInEdit(""))
            {
                Enter<FrmAssistFind>(frm, name, "txtAssistMainYwy", "张三", "txtAssistMainGys", "华联供应", "cmbAssistMainCk", Store, "cmbAssistMainFplx", "普通发票");
                Save(frm, 100, 2.5m);
            }
            DataTable t = Notes(name);
            Assert.Single(t.Rows);
            Assert.Equal("1", t.Rows[0]["AssistMainType"]);
            Assert.Equal(Store, t.Rows[0]["AssistMainCk"]);
            Assert.Equal(id, t.Rows[0]["AssistID"]);
            Assert.Equal(100m, Convert.ToDecimal(t.Rows[0]["AssistChildNumber"]));
            // 100 × 2.5 = 250.
            Assert.Equal(250m, Convert.ToDecimal(t.Rows[0]["AssistChildJe"]));

            DataRow stock = Stock(name);
            Assert.Equal(100m, Convert.ToDecimal(stock["本期入库"]));
            Assert.Equal(2.5m, Convert.ToDecimal(stock["入库单价"]));
            // With only this receipt, the closing stock equals the receipt's 100.
            Assert.Equal(100m, Convert.ToDecimal(stock["期末库存"]));
        }
    
        // Job 3: an issue to production (type 2) in FrmAssistLingYongEdit, picked from the stock
        // list of the warehouse.
        [Fact]
        public void FrmAssistLingYongEditIssuesMaterialFromStock()
        {
            string name = NewName("间隔条");
            string id = Material(name);
            // A receipt of 100 made through SQL, so the stock list the issue screen picks from
            // offers the material.
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            using (var frm = new FrmAssistLingYongEdit(""))
            {
                Enter<FrmAssistKuCunList>(frm, name, "txtAssistMainYwy", "王五", "txtAssistMainGys", "滨江建设", "cmbAssistMainCk", Store, "cmbAssistMainLlgx", "中空");
                // The line's stock column shows the 100 held before the issue.
                Assert.Equal(100m, Convert.ToDecimal(Field<GridView>(frm, "GridView").GetRowCellValue(0, "colAssistChildKuCun")));
                Save(frm, 30, 2.5m);
            }
            DataRow issue = Notes(name).Rows.Cast<DataRow>().Single(r => r["AssistMainType"].ToString() == "2");
            Assert.Equal(30m, Convert.ToDecimal(issue["AssistChildNumber"]));
            // 30 × 2.5 = 75.
            Assert.Equal(75m, Convert.ToDecimal(issue["AssistChildJe"]));
            // Finds the issue note through its line's AssistID. Rows[0] is the only type 2 note of
            // this material.
            Assert.Equal("中空", Query("select AssistMainLlgx from TFF_AssistMain where AssistMainType='2' and AssistMainID in (select AssistMainID from TFF_AssistChild where AssistID='" + id + "')").Rows[0][0]);

            DataRow stock = Stock(name);
            Assert.Equal(30m, Convert.ToDecimal(stock["本期领用"]));
            // 100 − 30 = 70.
            Assert.Equal(70m, Convert.ToDecimal(stock["期末库存"]));
        }

        // Job 4: a return to the supplier (type 3) in FrmAssistTuiHuoEdit.
        [Fact]
        public void FrmAssistTuiHuoEditReturnsMaterialToTheSupplier()
        {
            string name = NewName("干燥剂");
            string id = Material(name);
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            using (var frm = new FrmAssistTuiHuoEdit(""))
            {
                Enter<FrmAssistKuCunList>(frm, name, "txtAssistMainYwy", "张三", "txtAssistMainGys", "华联供应", "cmbAssistMainCk", Store, "cmbAssistMainTkfs", "转账");
                Save(frm, 10, 2.5m);
            }
            DataRow back = Notes(name).Rows.Cast<DataRow>().Single(r => r["AssistMainType"].ToString() == "3");
            Assert.Equal("华联供应", back["AssistMainGys"]);
            Assert.Equal(10m, Convert.ToDecimal(back["AssistChildNumber"]));
            // The refund method is read from the type 3 note of this material.
            Assert.Equal("转账", Query("select AssistMainTkfs from TFF_AssistMain where AssistMainType='3' and AssistMainID in (select AssistMainID from TFF_AssistChild where AssistID='" + id + "')").Rows[0][0]);

            DataRow stock = Stock(name);
            Assert.Equal(10m, Convert.ToDecimal(stock["本期退库"]));
            // A return to the supplier takes stock away: 100 − 10 = 90.
            Assert.Equal(90m, Convert.ToDecimal(stock["期末库存"]));
        }

        // Job 5: a return from production (type 4) in FrmAssistTuiLiaoEdit.
        [Fact]
        public void FrmAssistTuiLiaoEditTakesMaterialBackFromProduction()
        {
            string name = NewName("分子筛");
            string id = Material(name);
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            // The issue of 30 leaves 70 in stock before the return.
            Note("2", id, name, 30, 2.5m, DateTime.Today);
            using (var frm = new FrmAssistTuiLiaoEdit(""))
            {
                Enter<FrmAssistKuCunList>(frm, name, "txtAssistMainYwy", "王五", "cmbAssistMainCk", Store);
                Save(frm, 8, 2.5m);
            }
            DataRow back = Notes(name).Rows.Cast<DataRow>().Single(r => r["AssistMainType"].ToString() == "4");
            Assert.Equal(Store, back["AssistMainCk"]);
            Assert.Equal(8m, Convert.ToDecimal(back["AssistChildNumber"]));

            DataRow stock = Stock(name);
            Assert.Equal(8m, Convert.ToDecimal(stock["本期退料"]));
            // 100 − 30 + 8 = 78: a return from production adds back to stock.
            Assert.Equal(78m, Convert.ToDecimal(stock["期末库存"]));
        }

        /// <summary>
        /// A breakage or sale slip, entered as a user does: the list's add button opens
        /// FrmAssistChuKuEdit, where the material is picked from stock and saved.
        /// </summary>
        private void OutSlip(Form list, string name, decimal number, string customer)
        {
            // This outer scope covers boxes raised both by the list and by the edit dialog.
            using (new MessageBoxes())
            using (var edit = new OnDialog<FrmAssistChuKuEdit>(d =>
            {
                Set(d, "txtAssistMainYwy", "赵六");
                // With a null customer, the supplier box is left alone, and the slip is saved with
                // an empty supplier.
                if (customer != null) Set(d, "txtAssistMainGys", customer);
                Set(d, "cmbAssistMainCk", Store);
                Pick<FrmAssistKuCunList>(d, name);
                // The price is fixed at 4, so the amounts are 6 × 4 = 24 and 40 × 4 = 160.
                Save(d, number, 4m);
            }))
            {
                // The list's add button opens the edit screen as a dialog. A count of 1 shows the
                // whole entry ran once, inside that dialog.
                Click(list, "ToolStripButtonAdd_Click");
                Assert.Equal(1, edit.Count);
            }
        }

        // Job 6: a breakage slip (type 5) from FrmAssistBaoSun.
        [Fact]
        public void FrmAssistBaoSunWritesOffBrokenMaterial()
        {
            string name = NewName("玻璃胶");
            string id = Material(name);
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            using (var frm = new FrmAssistBaoSun())
            {
                Show(frm);
                OutSlip(frm, name, 6, null);
                // The list shows the new slip once the edit form has closed.
                GridView view = Field<GridView>(frm, "GridView");
                // The slip's line is the only line of this material with quantity 6, since the
                // receipt's line holds 100.
                string main = Query("select AssistMainID from TFF_AssistChild where AssistID='" + id + "' and AssistChildNumber=6").Rows[0][0].ToString();
                // A non-negative handle means the list already shows the new slip without being
                // reopened.
                Assert.True(Handle(view, "AssistMainID", main) >= 0);
                frm.Close();
            }
            DataRow loss = Notes(name).Rows.Cast<DataRow>().Single(r => r["AssistMainType"].ToString() == "5");
            Assert.Equal("赵六", loss["AssistMainYwy"]);
            // No customer was typed for a breakage, so the supplier column holds an empty string.
            Assert.Equal("", loss["AssistMainGys"]);
            Assert.Equal(24m, Convert.ToDecimal(loss["AssistChildJe"]));

            DataRow stock = Stock(name);
            Assert.Equal(6m, Convert.ToDecimal(stock["本期盘亏"]));
            // 100 − 6 = 94.
            Assert.Equal(94m, Convert.ToDecimal(stock["期末库存"]));
        }

        // Job 7: a sale slip (type 7) from FrmAssistXiaoShou.
        [Fact]
        public void FrmAssistXiaoShouSellsMaterialToACustomer()
        {
            string name = NewName("泡沫垫");
            string id = Material(name);
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            using (var frm = new FrmAssistXiaoShou())
            {
                Show(frm);
                OutSlip(frm, name, 40, "滨江建设");
                frm.Close();
            }
            DataRow sale = Notes(name).Rows.Cast<DataRow>().Single(r => r["AssistMainType"].ToString() == "7");
            Assert.Equal("滨江建设", sale["AssistMainGys"]);
            Assert.Equal(40m, Convert.ToDecimal(sale["AssistChildNumber"]));
            Assert.Equal(160m, Convert.ToDecimal(sale["AssistChildJe"]));

            // 100 − 40 = 60.
            Assert.Equal(60m, Closing(name));
        }

        // Job 8: the receipt list prints the chosen receipt through the report stand-in.
        [Fact]
        public void FrmAssistInPrintsTheChosenReceiptWithOneRecordPerLine()
        {
            string name = NewName("铝条");
            string id = Material(name);
            // Two lines are inserted in one multi-row VALUES statement, with child ids main+"1"
            // and main+"2". Their amounts are 20 × 1.5 = 30 and 10 × 2 = 20.
            string main = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Exe(string.Format("insert into TFF_AssistMain (AssistMainID, AssistMainCode, AssistMainType, AssistMainKpDate, AssistMainCk, AssistMainGys, AssistMainYwy, AssistMainFplx) " +
                              "values ('{0}', '{0}', '1', '{1:yyyy-MM-dd}', '{2}', '华联供应', '张三', '普通发票')", main, DateTime.Today, Store));
            Exe(string.Format("insert into TFF_AssistChild (AssistChildID, AssistMainID, AssistID, AssistChildName, AssistChildGg, AssistChildDw, AssistChildNumber, AssistChildPrice, AssistChildJe) " +
                              "values ('{0}1', '{0}', '{1}', '{2}', '6A', '米', 20, 1.5, 30), ('{0}2', '{0}', '{1}', '{2}', '9A', '米', 10, 2, 20)", main, id, name));
            string folder = PrintFolder();
            // Files already in the folder are remembered so only the new one is read. The report
            // class names its file after the loaded template's name without extension, then a
            // timestamp and a counter. This pattern therefore matches only prints from a template
            // named 辅料入库单.
            var before = new HashSet<string>(Directory.GetFiles(folder, "辅料入库单_*.txt"));
            using (var frm = new FrmAssistIn())
            using (new MessageBoxes(DialogResult.OK))
            {
                Show(frm);
                GridView view = Field<GridView>(frm, "GridView");
                // The print acts on the focused receipt, so that receipt is focused first.
                view.FocusedRowHandle = Handle(view, "AssistMainID", main);
                Click(frm, "toolStripButtonPrint_Click");
                frm.Close();
            }
            // Single requires exactly one new print file.
            string printed = Directory.GetFiles(folder, "辅料入库单_*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).Single();
            // The report writes one "record n: name=value; ..." line for each posted record. The
            // header and report-field lines are filtered out.
            string[] records = printed.Split('\n').Where(l => l.StartsWith("record ")).ToArray();
            Assert.Equal(2, records.Length);
            // The head values appear on every record line. So the screen sets them between Append
            // and Post for each line, not once as report fields, which would print as separate
            // "field" lines.
            Assert.All(records, r =>
            {
                Assert.Contains("Field单据号=" + main + ";", r);
                Assert.Contains("Field辅料类型=1;", r);
                Assert.Contains("Field供应商或客户名称=华联供应;", r);
                Assert.Contains("Field仓库=" + Store + ";", r);
                Assert.Contains("Field发票类型=普通发票;", r);
                Assert.Contains("Field辅料名称=" + name + ";", r);
            });
            // These checks stop at the value with no ";", so they match whether the column ends
            // the line or the value carries decimal places.
            Assert.Single(records, r => r.Contains("Field规格=6A;") && r.Contains("Field数量=20") && r.Contains("Field金额=30"));
            Assert.Single(records, r => r.Contains("Field规格=9A;") && r.Contains("Field数量=10") && r.Contains("Field金额=20"));
        }
    
        // The rules the jobs rest on.

        // A saved receipt opened again: a line deleted and another's quantity changed are
        // written back on modify, and the stock follows.
        [Fact]
        public void FrmAssistInEditModifiesASavedReceipt()
        {
            string name = NewName("隔热条");
            string id = Material(name);
            string main = "M" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Exe(string.Format("insert into TFF_AssistMain (AssistMainID, AssistMainCode, AssistMainType, AssistMainKpDate, AssistMainCk, AssistMainGys, AssistMainYwy, CreateDate) " +
                              "values ('{0}', '{0}', '1', '{1:yyyy-MM-dd}', '{2}', '华联供应', '张三', '{1:yyyy-MM-dd}')", main, DateTime.Today, Store));
            Exe(string.Format("insert into TFF_AssistChild (AssistChildID, AssistMainID, AssistID, AssistChildName, AssistChildNumber, AssistChildPrice, AssistChildJe) " +
                              "values ('{0}1', '{0}', '{1}', '{2}', 20, 2, 40), ('{0}2', '{0}', '{1}', '{2}', 10, 2, 20)", main, id, name));
            // 20 + 10 = 30 before the edit.
            Assert.Equal(30m, Closing(name));
            // Given the note's id, the screen loads that receipt, as the head boxes checked below
            // show.
            using (var frm = new FrmAssistInEdit(main))
            using (new MessageBoxes())
            {
                Show(frm);
                Assert.Equal("华联供应", Field<TextBox>(frm, "txtAssistMainGys").Text);
                Assert.Equal(Store, Field<ComboBox>(frm, "cmbAssistMainCk").Text);
                GridView view = Field<GridView>(frm, "GridView");
                view.FocusedRowHandle = Handle(view, "AssistChildID", main + "2");
                // Deletes the second line (10 units) from the grid.
                Click(frm, "btnDelete_Click");
                view.FocusedRowHandle = Handle(view, "AssistChildID", main + "1");
                view.SetRowCellValue(view.FocusedRowHandle, "AssistChildNumber", 25);
                Set(frm, "txtAssistMainRemark", "补录");
                // Modify, not Save, writes the edited receipt back over the existing note.
                Click(frm, "ToolStripButtonModify_Click");
            }
            DataTable lines = Query("select * from TFF_AssistChild where AssistMainID='" + main + "'");
            Assert.Single(lines.Rows);
            Assert.Equal(25m, Convert.ToDecimal(lines.Rows[0]["AssistChildNumber"]));
            // 25 × 2 = 50: the amount is recomputed from the new quantity.
            Assert.Equal(50m, Convert.ToDecimal(lines.Rows[0]["AssistChildJe"]));
            Assert.Equal("补录", Query("select AssistMainRemark from TFF_AssistMain where AssistMainID='" + main + "'").Rows[0][0]);
            // The deleted line's 10 are gone and the first line went from 20 to 25, leaving 25.
            Assert.Equal(25m, Closing(name));
        }

        // The issue screen's stock check counts the notes as the stock report does: a surplus
        // (type 6) adds, a breakage (type 5) takes away.
        [Fact]
        public void FrmAssistLingYongEditCountsSurplusAndBreakageAsTheStockReportDoes()
        {
            string name = NewName("密封条");
            string id = Material(name);
            Note("1", id, name, 100, 2.5m, DateTime.Today);
            Note("6", id, name, 5, 2.5m, DateTime.Today);
            Note("5", id, name, 2, 2.5m, DateTime.Today);
            // 100 + 5 − 2 = 103.
            Assert.Equal(103m, Closing(name));
            using (var frm = new FrmAssistLingYongEdit(""))
            {
                Enter<FrmAssistKuCunList>(frm, name, "txtAssistMainYwy", "王五", "txtAssistMainGys", "滨江建设", "cmbAssistMainCk", Store);
                // The issue screen shows the same 103 the report computes.
                Assert.Equal(103m, Convert.ToDecimal(Field<GridView>(frm, "GridView").GetRowCellValue(0, "colAssistChildKuCun")));
                // Issuing all 103 is accepted and leaves a closing stock of 0.
                Save(frm, 103, 2.5m);
            }
            Assert.Single(Notes(name).Rows.Cast<DataRow>(), r => r["AssistMainType"].ToString() == "2");
            Assert.Equal(0m, Closing(name));
        }

        // A breakage or sale slip is refused when the lines of one material together take more
        // than the warehouse holds; nothing is written.
        [Fact]
        public void FrmAssistChuKuEditRefusesLinesOfOneMaterialBeyondItsStock()
        {
            string name = NewName("护角");
            string id = Material(name);
            Note("1", id, name, 10, 2.5m, DateTime.Today);
            // An empty id starts a new slip. "5" makes it a breakage slip.
            using (var frm = new FrmAssistChuKuEdit("", "5"))
            using (var boxes = new MessageBoxes())
            {
                Show(frm);
                Set(frm, "txtAssistMainYwy", "赵六");
                Set(frm, "cmbAssistMainCk", Store);
                GridView view = Field<GridView>(frm, "GridView");
                // Both lines are set directly in the grid, skipping the picker, with 6 units of
                // the same material each. Together that is 12 against a stock of 10.
                foreach (int h in new[] { 0, 1 })
                {
                    view.SetRowCellValue(h, "AssistID", id);
                    view.SetRowCellValue(h, "AssistChildName", name);
                    view.SetRowCellValue(h, "AssistChildNumber", 6);
                }
                Click(frm, "ToolStripButtonSave_Click");
                // The refusal names the stock, 10, and the lines' total, 12.
                Assert.Contains("库存10，小于出库数量12", boxes.Texts.Single());
                frm.Close();
            }
            // Only the receipt's line exists, so the refused slip wrote nothing.
            Assert.Single(Notes(name).Rows);
            Assert.Equal(10m, Closing(name));
        }

        // The stock report splits by date: notes before the period make the opening stock, the
        // period's notes their columns, and the closing stock sums them all with their signs.
        [Fact]
        public void FrmAssistKuCunSplitsOpeningPeriodAndClosingStock()
        {
            string name = NewName("包装箱");
            string id = Material(name);
            // Notes ten days back fall before the period: 50 − 8 = 42 opening stock.
            Note("1", id, name, 50, 2m, DateTime.Today.AddDays(-10));
            Note("2", id, name, 8, 2m, DateTime.Today.AddDays(-10));
            Note("1", id, name, 20, 3m, DateTime.Today);
            Note("2", id, name, 5, 3m, DateTime.Today);
            Note("3", id, name, 1, 3m, DateTime.Today);
            Note("4", id, name, 2, 3m, DateTime.Today);
            Note("6", id, name, 4, 3m, DateTime.Today);
            Note("5", id, name, 3, 3m, DateTime.Today);
            Note("7", id, name, 7, 3m, DateTime.Today);
            DataRow stock = Stock(name);
            Assert.Equal(42m, Convert.ToDecimal(stock["期初库存"]));
            Assert.Equal(20m, Convert.ToDecimal(stock["本期入库"]));
            Assert.Equal(5m, Convert.ToDecimal(stock["本期领用"]));
            Assert.Equal(1m, Convert.ToDecimal(stock["本期退库"]));
            Assert.Equal(2m, Convert.ToDecimal(stock["本期退料"]));
            Assert.Equal(4m, Convert.ToDecimal(stock["本期盘盈"]));
            Assert.Equal(3m, Convert.ToDecimal(stock["本期盘亏"]));
            // 42 + 20 − 5 − 1 + 2 + 4 − 3 − 7 = 52.
            Assert.Equal(42m + 20 - 5 - 1 + 2 + 4 - 3 - 7, Convert.ToDecimal(stock["期末库存"]));
            // The unit price is the period receipt's 3, not the earlier receipt's 2.
            Assert.Equal(3m, Convert.ToDecimal(stock["入库单价"]));
        }
    
        // The movements tab names a breakage (type 5) a loss, as the stock tab counts it, and its
        // loss choice lists it.
        [Fact]
        public void FrmAssistKuCunListsABreakageAmongTheLosses()
        {
            string name = NewName("木托");
            string id = Material(name);
            Note("1", id, name, 10, 2m, DateTime.Today);
            Note("5", id, name, 3, 2m, DateTime.Today);
            using (var frm = new FrmAssistKuCun())
            using (new MessageBoxes(DialogResult.OK))
            {
                Show(frm);
                // The radio button is checked before the detail query runs.
                Field<RadioButton>(frm, "rbtPk").Checked = true;
                Click(frm, "btnQueryMx_Click");
                DataRow loss = Field<DataTable>(frm, "DataTableChild").Rows.Cast<DataRow>().Single(r => r["辅料名称"].ToString() == name);
                // A type 5 note is labelled 辅料盘亏 here, matching the stock tab, where it is
                // subtracted under 本期盘亏.
                Assert.Equal("辅料盘亏", loss["出入库类型"]);
                Assert.Equal(3m, Convert.ToDecimal(loss["数量"]));
                frm.Close();
            }
        }
    }
}
