using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>
    /// Starts the SysDataService stand-in with a fresh database (database/schema.sql and seed.sql) at
    /// the address of the test assembly's own config (App.config: SysDataServiceUrl), which every
    /// SysDataService client of the tests reads. Fixtures made at the same time share one server; the
    /// last one stops it.
    /// </summary>
    public class DataServiceFixture : IDisposable
    {
        private static readonly object gate = new object();
        private static int users;
        private static Process server;
        private static string dir;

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
            string root = null;
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null && root == null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Directory.Build.props"))) root = d.FullName;
            string exe = Path.Combine(root, "stubs", "SysDataService", "bin", "Debug", "net48", "SysDataService.Server.exe");
            string url = ConfigurationManager.AppSettings["SysDataServiceUrl"];
            // Mono drops this assembly's appSettings when System.Web.Services first reads its own
            // section (the first client does): let that happen, then put the address back, in a
            // collection the tests may change (TerminalPort).
            var section = System.Web.Services.Configuration.WebServicesSection.Current;
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings["SysDataServiceUrl"] = url;
            url = new Uri(url).GetLeftPart(UriPartial.Authority) + "/";
            dir = Path.Combine(Path.GetTempPath(), "sysdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --db \"{1}\" --url {2}", exe, Path.Combine(dir, "test.db"), url))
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
                lock (log) throw new InvalidOperationException("SysDataService stand-in did not start: " + exe + " " + url + "\n" + log);
            }
        }

        private static void Stop()
        {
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
}
