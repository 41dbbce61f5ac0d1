using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using SylaDex.Entity;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>The typed DataSets of 007, filled and checked against database/schema.sql as the server returns it.</summary>
    public class TypedDataSetTests
    {
        static string Root()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Directory.Build.props"))) return d.FullName;
            throw new DirectoryNotFoundException("repository root");
        }

        // Column name -> the .NET type the data service returns for its declared SQL type.
        static Dictionary<string, Type> SchemaColumns(string table)
        {
            string sql = Regex.Replace(File.ReadAllText(Path.Combine(Root(), "database", "schema.sql")), "--[^\n]*", "");
            Match m = Regex.Match(sql, @"create\s+table\s+[\[""]?(?:dbo[\]""]?\.[\[""]?)?" + table + @"[\]""]?\s*\(", RegexOptions.IgnoreCase);
            Assert.True(m.Success, "schema.sql has no table " + table);
            var cols = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            int depth = 0, start = m.Index + m.Length;
            for (int i = start; depth >= 0; i++)
            {
                char c = sql[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                if ((c == ',' && depth == 0) || depth < 0)
                {
                    string[] w = sql.Substring(start, i - start).Trim().Split(new[] { ' ', '\t', '\r', '\n', '(' }, StringSplitOptions.RemoveEmptyEntries);
                    start = i + 1;
                    if (w.Length < 2 || Regex.IsMatch(w[0], "^(primary|constraint|unique|foreign|check)$", RegexOptions.IgnoreCase)) continue;
                    string type = w[1].ToLowerInvariant();
                    cols[w[0].Trim('[', ']', '"')] =
                        type == "int" ? typeof(int) : type.StartsWith("decimal") || type.StartsWith("numeric") || type == "money" ? typeof(decimal)
                        : type.StartsWith("date") ? typeof(DateTime) : type == "bit" ? typeof(bool)
                        : type.Contains("char") || type == "text" ? typeof(string) : typeof(object);
                }
            }
            return cols;
        }

        // A table shaped as the server sends it back for "select * from <table>".
        static DataSet ServerTable(string table)
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add(table);
            foreach (KeyValuePair<string, Type> c in SchemaColumns(table)) t.Columns.Add(c.Key, c.Value);
            return ds;
        }

        [Fact]
        public void OrderMainAndChildFillAsTheOrderScreensDo()
        {
            // FrmOrderEdit: a new header row, its dates written as strings, then its lines.
            var main = new DS_TSS_OrderMain();
            DataRow head = main.TSS_OrderMain.NewRow();
            head["OrderMainID"] = "DD201401010001";
            head["OrderMainGiveGoodsDate"] = new DateTime(2014, 3, 5).ToShortDateString();
            head["OrderMainAddDate"] = new DateTime(2014, 3, 1, 8, 30, 0).ToString();
            head["OrderMainPrintNumber"] = 0;
            head["OrderMainAllMonty"] = Math.Round(123.456m, 2);
            head["OrderMainRemark5"] = "1";
            main.TSS_OrderMain.Rows.Add(head);
            Assert.Equal(new DateTime(2014, 3, 5), head["OrderMainGiveGoodsDate"]);
            Assert.Equal(123.46m, head["OrderMainAllMonty"]);

            DataRow twin = main.TSS_OrderMain.NewRow();
            twin["OrderMainID"] = "DD201401010001";
            Assert.Throws<ConstraintException>(() => main.TSS_OrderMain.Rows.Add(twin));
            Assert.Throws<NoNullAllowedException>(() => main.TSS_OrderMain.Rows.Add(main.TSS_OrderMain.NewRow()));
            main.AcceptChanges();

            var child = new DS_TSS_OrderChild();
            DS_TSS_OrderChild.TSS_OrderChildRow line = child.TSS_OrderChild.NewTSS_OrderChildRow();
            line.OrderChildID = "c1";
            line.OrderMainID = "DD201401010001";
            line.OrderChildWide = 1200;
            child.TSS_OrderChild.AddTSS_OrderChildRow(line);
            Assert.Same(line, child.TSS_OrderChild.FindByOrderChildID("c1"));
            Assert.True(line.IsOrderChildPriceNull());
            Assert.Throws<StrongTypingException>(() => line.OrderChildPrice);
            Assert.Single(child.TSS_OrderChild.Select("OrderMainID='" + head["OrderMainID"] + "'"));

            // FrmOrderMain: the rows the server returns are merged in; the key matches the header
            // already there, so it is updated rather than added twice.
            DataSet server = ServerTable("TSS_OrderMain");
            DataRow back = server.Tables[0].NewRow();
            back["OrderMainID"] = "DD201401010001";
            back["OrderMainState"] = "已下单";
            back["OrderMainAllMonty"] = 99.5m;
            back["OrderMainAddDate"] = new DateTime(2014, 3, 1);
            server.Tables[0].Rows.Add(back);
            server.AcceptChanges();
            main.Merge(server, false, MissingSchemaAction.Ignore);
            Assert.Single(main.TSS_OrderMain.Rows);
            Assert.Equal("已下单", main.TSS_OrderMain.Rows[0]["OrderMainState"]);
            Assert.Equal(99.5m, main.TSS_OrderMain.Rows[0]["OrderMainAllMonty"]);
        }

        [Fact]
        public void EveryTypedColumnIsInTheSchemaWithTheServersType()
        {
            var sets = new DataSet[] {
                new DS_TFF_AssistChild(), new DS_TFF_AssistMain(), new DS_TFF_FounStore(), new DS_TFF_FoundationStoreChild(),
                new DS_TFF_FoundationStoreMain(), new DS_TF_Assist(), new DS_TF_Cust(), new DS_TF_Foundation(), new DS_TF_Machine(),
                new DS_TF_ProductType(), new DS_TF_ProductsMain(), new DS_TF_Technology(), new DS_TF_Trans(), new DS_TSS_OrderMain(),
                new DS_TSS_OrderMoney(), new DS_TSS_OrderSendChild(), new DS_TSS_OrderSendMain(), new DS_TS_Dictionary(),
                new DS_TS_FenSet(), new DS_TS_Role(), new DS_TS_User(), new DS_TS_UserRole(), new DS_TX_PayMoneyChild() };
            var wrong = new List<string>();
            foreach (DataSet ds in sets)
                foreach (DataTable t in ds.Tables)
                {
                    Dictionary<string, Type> schema = SchemaColumns(t.TableName);
                    var names = new List<string>();
                    foreach (DataColumn c in t.Columns)
                    {
                        names.Add(c.ColumnName);
                        if (!schema.ContainsKey(c.ColumnName) || schema[c.ColumnName] != c.DataType)
                            wrong.Add(t.TableName + "." + c.ColumnName + " " + c.DataType.Name);
                    }
                    // These screens copy "select *" rows into the typed table by ItemArray, i.e. by position.
                    if (Array.IndexOf(new[] { "TF_Assist", "TF_Customer", "TF_Foundation", "TF_Machine", "TS_User" }, t.TableName) >= 0
                        && string.Join(",", names) != string.Join(",", schema.Keys))
                        wrong.Add(t.TableName + " column order");
                }
            Assert.True(wrong.Count == 0, "not in schema.sql as typed: " + string.Join(", ", wrong));
        }
    }
    [Collection("SysDataService")]
    public class TypedDataSetServiceTests
    {
        private readonly DataServiceFixture fx;

        public TypedDataSetServiceTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void An_order_and_its_lines_are_saved_read_back_and_changed_through_the_service()
        {
            string id = "DD" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var sds = fx.Client())
            {
                // FrmOrderEdit: header first, then its lines, each accepted after its save.
                var main = new DS_TSS_OrderMain();
                DataRow head = main.TSS_OrderMain.NewRow();
                head["OrderMainID"] = id;
                head["OrderMainCode"] = id;
                head["OrderMainGiveGoodsDate"] = new DateTime(2014, 3, 5).ToShortDateString();
                head["OrderMainAddDate"] = new DateTime(2014, 3, 1, 8, 30, 0).ToString();
                head["OrderMainAllMonty"] = 240.5m;
                head["OrderMainPrintNumber"] = 0;
                head["OrderMainState"] = "已下单";
                main.TSS_OrderMain.Rows.Add(head);
                sds.SaveDataSet(main);
                main.TSS_OrderMain.AcceptChanges();
                var lines = new DS_TSS_OrderChild();
                DS_TSS_OrderChild.TSS_OrderChildRow line = lines.TSS_OrderChild.NewTSS_OrderChildRow();
                line.OrderChildID = id + "1";
                line.OrderMainID = id;
                line.OrderChildWide = 1200;
                line.OrderChildMoney = 240.5m;
                lines.TSS_OrderChild.AddTSS_OrderChildRow(line);
                sds.SaveDataSet(lines);

                // FrmOrderMain: what the server returns goes into the typed tables with their types.
                var read = new DS_TSS_OrderMain();
                read.Merge(sds.GetDataSet("select * from TSS_OrderMain where OrderMainID='" + id + "'", "TSS_OrderMain"));
                DataRow back = read.TSS_OrderMain.Rows.Find(id);
                Assert.Equal(new DateTime(2014, 3, 5), back["OrderMainGiveGoodsDate"]);
                Assert.Equal(new DateTime(2014, 3, 1, 8, 30, 0), back["OrderMainAddDate"]);
                Assert.Equal(240.5m, back["OrderMainAllMonty"]);
                Assert.Equal(0, back["OrderMainPrintNumber"]);
                var readLines = new DS_TSS_OrderChild();
                readLines.Merge(sds.GetDataSet("select * from TSS_OrderChild where OrderMainID='" + id + "'", "TSS_OrderChild"));
                Assert.Equal(1200, readLines.TSS_OrderChild.FindByOrderChildID(id + "1").OrderChildWide);
                Assert.Throws<StrongTypingException>(() => readLines.TSS_OrderChild.FindByOrderChildID(id + "1").OrderChildPrice);

                // A change to the loaded row is saved back as an update of that row.
                back["OrderMainState"] = "已完工";
                sds.SaveDataSet(read);
                DataTable again = sds.GetDataSet("select OrderMainState from TSS_OrderMain where OrderMainID='" + id + "'", "TSS_OrderMain").Tables[0];
                Assert.Single(again.Rows);
                Assert.Equal("已完工", again.Rows[0]["OrderMainState"]);
            }
        }
    }
}
