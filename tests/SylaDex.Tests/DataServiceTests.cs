using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using SylaDex.Class;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>
    /// Starts the SysDataService stand-in on a free port with a fresh database (database/schema.sql and
    /// seed.sql when the repo has them) and points every SysDataService client of this process at it
    /// (SYSDATASERVICE_URL). Fixtures made at the same time share one server; the last one stops it.
    /// </summary>
    public class DataServiceFixture : IDisposable
    {
        private static readonly object gate = new object();
        private static int users;
        private static Process server;
        private static string dir, url, root, previousUrl;

        public string Url { get { return url; } }
        public string Root { get { return root; } }

        public DataServiceFixture()
        {
            lock (gate)
            {
                if (users == 0) Start();
                users++;
            }
        }

        private static void Start()
        {
            root = null;
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null && root == null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Directory.Build.props"))) root = d.FullName;
            string exe = Path.Combine(root, "stubs", "SysDataService", "bin", "Debug", "net48", "SysDataService.Server.exe");
            dir = Path.Combine(Path.GetTempPath(), "sysdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --db \"{1}\" --url http://127.0.0.1:{2}/", exe, Path.Combine(dir, "test.db"), port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var log = new System.Text.StringBuilder();
            var started = new System.Threading.ManualResetEventSlim();
            DataReceivedEventHandler read = (s, e) =>
            {
                lock (log) log.AppendLine(e.Data);
                if (e.Data != null && e.Data.Contains("listening")) started.Set();
            };
            server.OutputDataReceived += read;
            server.ErrorDataReceived += read;
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(60)))
            {
                Stop();
                lock (log) throw new InvalidOperationException("SysDataService stand-in did not start: " + exe + "\n" + log);
            }
            url = string.Format("http://127.0.0.1:{0}/SysDataService.asmx", port);
            previousUrl = Environment.GetEnvironmentVariable("SYSDATASERVICE_URL");
            Environment.SetEnvironmentVariable("SYSDATASERVICE_URL", url);
        }

        private static void Stop()
        {
            if (url != null) Environment.SetEnvironmentVariable("SYSDATASERVICE_URL", previousUrl);
            url = null;
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        public SysDataService.SysDataService Client()
        {
            return new SysDataService.SysDataService();
        }

        public void Dispose()
        {
            lock (gate)
            {
                if (--users == 0) Stop();
            }
        }
    }

    // Tests that talk to the service join this collection, so they share one server and never run side by side.
    [CollectionDefinition("SysDataService")]
    public class SysDataServiceCollection : ICollectionFixture<DataServiceFixture>
    {
    }

    [Collection("SysDataService")]
    public class DataServiceTests
    {
        private readonly DataServiceFixture fx;

        public DataServiceTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        private string NewTable(SysDataService.SysDataService sds, string columns)
        {
            string name = "T_Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            sds.ExeSQL("create table " + name + " (" + columns + ")");
            return name;
        }

        [Fact]
        public void Rows_added_changed_and_deleted_in_a_DataSet_reach_the_database()
        {
            using (var sds = fx.Client())
            {
                string t = NewTable(sds, "ItemID varchar(50) primary key, ItemName nvarchar(50), ItemMoney decimal(18,2), ItemDate datetime, ItemOk bit");
                DataSet ds = sds.GetDataSet("select * from " + t, t);
                Assert.Equal(t, ds.Tables[0].TableName);
                Assert.Empty(ds.Tables[0].Rows);
                ds.Tables[0].Rows.Add("A1", "玻璃", 12.5m, new DateTime(2024, 3, 5, 8, 30, 0), true);
                ds.Tables[0].Rows.Add("A2", "Glass", 3m, new DateTime(2024, 4, 1), false);
                sds.SaveDataSet(ds);

                DataSet back = sds.GetDataSet("select * from " + t + " order by ItemID", t);
                Assert.Equal(2, back.Tables[0].Rows.Count);
                DataRow r = back.Tables[0].Rows[0];
                Assert.Equal("玻璃", r["ItemName"]);
                Assert.Equal(12.5m, r["ItemMoney"]);
                Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), r["ItemDate"]);
                Assert.Equal(true, r["ItemOk"]);

                r["ItemName"] = "钢化玻璃";
                back.Tables[0].Rows[1].Delete();
                sds.SaveDataSet(back.GetChanges());

                DataSet last = sds.GetDataSet("select * from " + t, t);
                Assert.Single(last.Tables[0].Rows);
                Assert.Equal("A1", last.Tables[0].Rows[0]["ItemID"]);
                Assert.Equal("钢化玻璃", last.Tables[0].Rows[0]["ItemName"]);
                Assert.Equal(12.5m, last.Tables[0].Rows[0]["ItemMoney"]);
            }
        }

        [Fact]
        public void TSql_the_program_writes_runs_with_its_date_literals()
        {
            using (var sds = fx.Client())
            {
                string t = NewTable(sds, "ItemID varchar(50) primary key, ItemName nvarchar(50), ItemDate datetime");
                DataSet ds = sds.GetDataSet("select * from " + t, t);
                ds.Tables[0].Rows.Add("B1", "a", new DateTime(2014, 1, 15, 9, 0, 0));
                ds.Tables[0].Rows.Add("B2", "b", new DateTime(2014, 6, 1));
                ds.Tables[0].Rows.Add("B3", "c", new DateTime(2014, 5, 31, 23, 0, 0));
                sds.SaveDataSet(ds);

                // Dates as the forms write them: DateTime.ToString() of the current culture, and "2014-1-1".
                DataSet found = sds.GetDataSet(string.Format("select convert(int, '7') as N, * from {0} where ItemDate between '{1}' and '{2}' order by ItemID",
                    t, new DateTime(2014, 1, 1), new DateTime(2014, 5, 31, 23, 59, 59)), "Found");
                Assert.Equal(2, found.Tables[0].Rows.Count);
                Assert.Equal("B1", found.Tables[0].Rows[0]["ItemID"]);
                Assert.Equal("B3", found.Tables[0].Rows[1]["ItemID"]);
                Assert.Equal(7L, Convert.ToInt64(found.Tables[0].Rows[0]["N"]));
                Assert.Single(sds.ExeSelectSQL("select * from " + t + " where ItemDate < '2014-1-16'").Tables[0].Rows);

                // T-SQL's "delete T where", two statements in one string, and N'' text.
                sds.ExeSQL(string.Format("delete {0} where ItemID='B1'  update {0} set ItemName=N'改' where ItemID='B2'", t));
                DataSet rest = sds.GetDataSet("select * from " + t + " order by ItemID", t);
                Assert.Equal(2, rest.Tables[0].Rows.Count);
                Assert.Equal("改", rest.Tables[0].Rows[0]["ItemName"]);
                Assert.Equal("B2", sds.GetIDIsBeing("B2", "ItemID", t).Tables[0].Rows[0]["ItemID"]);
                Assert.Empty(sds.GetIDIsBeing("B1", "ItemID", t).Tables[0].Rows);
            }
        }

        [Fact]
        public void GetID_gives_consecutive_codes_of_the_servers_day()
        {
            using (var sds = fx.Client())
            {
                string t = NewTable(sds, "ScanID varchar(50) primary key");
                string day = sds.GetSysDate().ToString("yyyyMMdd");
                string first = sds.GetID("ScanID", t, "SC");
                Assert.Equal("SC" + day + "0001", first);
                Assert.Equal(first, sds.GetID("ScanID", t, "SC"));
                sds.ExeSQL(string.Format("insert into {0} (ScanID) values ('{1}')", t, first));
                string second = sds.GetID("ScanID", t, "SC");
                Assert.Equal("SC" + day + "0002", second);
                Assert.Equal(second, ClsSys.GetIDAddOne(first));
                // Another head keeps its own numbers.
                Assert.Equal("FH" + day + "0001", sds.GetID("ScanID", t, "FH"));
            }
        }

        [Fact]
        public void ClsSys_GetID_numbers_on_from_the_days_highest_code()
        {
            using (var sds = fx.Client())
            {
                string t = NewTable(sds, "OrderMainID varchar(50) primary key");
                DateTime now = sds.GetSysDate();
                string today = now.ToString("yyMMdd");
                Assert.Equal("DD" + today + "001", ClsSys.GetID("OrderMainID", t, "DD"));
                sds.ExeSQL(string.Format("insert into {0} values ('{1}')", t, sds.GetID("OrderMainID", t, "DD")));
                sds.ExeSQL(string.Format("insert into {0} values ('{1}')", t, sds.GetID("OrderMainID", t, "DD")));
                Assert.Equal("DD" + today + "003", ClsSys.GetID("OrderMainID", t, "DD"));
            }
        }

        [Fact]
        public void Server_date_is_now()
        {
            using (var sds = fx.Client())
                Assert.InRange(sds.GetSysDate(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void Failing_SQL_comes_back_as_an_exception_with_the_databases_message()
        {
            using (var sds = fx.Client())
            {
                var ex = Assert.Throws<SoapException>(() => sds.GetDataSet("select * from NoSuchTable", "NoSuchTable"));
                Assert.Contains("NoSuchTable", ex.Message);
                string t = NewTable(sds, "ItemID varchar(50) primary key");
                sds.ExeSQL("insert into " + t + " values ('X')");
                ex = Assert.Throws<SoapException>(() => sds.ExeSQL("insert into " + t + " values ('Y'); insert into " + t + " values ('X')"));
                Assert.Contains("UNIQUE", ex.Message, StringComparison.OrdinalIgnoreCase);
                // The failed batch leaves nothing behind.
                Assert.Single(sds.ExeSelectSQL("select * from " + t).Tables[0].Rows);
            }
        }

        [Fact]
        public void Schema_and_seed_of_the_repo_are_loaded()
        {
            if (!File.Exists(Path.Combine(fx.Root, "database", "schema.sql"))) return;
            using (var sds = fx.Client())
                Assert.NotEmpty(sds.GetDataSet("select * from TS_User", "TS_User").Tables[0].Rows);
        }
    }

    public class ClsSysHelperTests
    {
        [Theory]
        [InlineData(1234.5, "壹仟贰佰叁拾肆元伍角")]
        [InlineData(10005.07, "壹万零伍元柒分")]
        [InlineData(101, "壹佰零壹元")]
        [InlineData(0.5, "伍角")]
        [InlineData(830, "捌佰叁拾元")]
        public void GetDollorStr_writes_the_amount_in_capitals(double money, string expected)
        {
            Assert.Equal(expected, ClsSys.GetDollorStr(money));
        }

        [Theory]
        [InlineData("XS202503140009", "XS202503140010")]
        [InlineData("XS202503140999", "XS202503141000")]
        [InlineData("XS250314001", "XS250314002")]
        [InlineData("XS250314099", "XS250314100")]
        public void GetIDAddOne_counts_on_in_both_code_lengths(string id, string next)
        {
            Assert.Equal(next, ClsSys.GetIDAddOne(id));
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData("-5", true)]
        [InlineData("12.5", true)]
        [InlineData("1.2.3", false)]
        [InlineData("5-3", false)]
        [InlineData("12a", false)]
        [InlineData("", false)]
        public void IsNumber_accepts_only_numbers(string text, bool expected)
        {
            Assert.Equal(expected, ClsSys.IsNumber(text));
        }
    }
}
