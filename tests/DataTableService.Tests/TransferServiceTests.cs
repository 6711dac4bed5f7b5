using DataTableService.BLL;
using NLog;
using NLog.Targets;
using StandIns;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataTableService.Tests
{
    /// <summary>
    /// Starts both stand-ins where the service's settings point, on the sample table, catches the
    /// service's log, and saves the settings that a test changes.
    /// </summary>
    public class StandInsFixture
    {
        // Under Mono, RefreshSection leaves appSettings as first read, and the first proxy loads
        // System.Web, whose configuration system takes the place of the client one and finds no config
        // of the test host: a new client configuration system reads the test's config file afresh.
        static readonly FieldInfo ConfigSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// Captured by a static initializer, so it runs before the constructor makes the first
        /// proxy; the type is therefore the client configuration system, not System.Web's.
        /// </summary>
        static readonly Type ClientConfigSystem = ConfigSystem.GetValue(null).GetType();
        /// <summary>
        /// A new Guid per fixture keeps runs apart; sample.db and the lock file sit one level up,
        /// so the device folder holds nothing but device files.
        /// </summary>
        public readonly string DeviceFolder = Path.Combine(Path.GetTempPath(), "DataTableService.Tests", Guid.NewGuid().ToString(), "devices");
        public readonly MemoryTarget Log = new MemoryTarget { Layout = "${message}" };

        public StandInsFixture()
        {
            new WebReference.MediaService();
            Reload();
            string dataSource = new SqlConnectionStringBuilder(ConfigHelper.ConnectionString).DataSource;
            var sqlServer = new TdsServer(int.Parse(dataSource.Split(',')[1]), Path.Combine(DeviceFolder, "..", "sample.db"));
            Directory.CreateDirectory(DeviceFolder);
            // The script runs before Start, so the tables exist before any client can connect.
            sqlServer.Execute(File.ReadAllText("sample.sql"));
            sqlServer.Start();
            // Under the test host Mono's settings provider finds no program to read the web reference's
            // URL for, so it is taken from the service's App.config here.
            const string url = "DataTableService_WebReference_MediaService";
            var settings = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/DataTableService.Properties.Settings");
            Properties.Settings.Default[url] = settings.Settings.Get(url).Value.ValueXml.InnerText;
            new MediaServer(Properties.Settings.Default.DataTableService_WebReference_MediaService, DeviceFolder).Start();
            // NLog now writes the in-process transfers' messages to Log at Info and above; the
            // service process started by a test writes its own log file instead.
            NLog.Config.SimpleConfigurator.ConfigureForTargetLogging(Log, LogLevel.Info);
        }

        /// <summary>Sets an appSetting in the test's config file, or removes it when value is null.</summary>
        public static void Save(string key, string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            // A null value leaves the key removed, so ConfigHelper sees it unset.
            if (value != null) { config.AppSettings.Settings.Add(key, value); }
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            Reload();
        }

        static void Reload()
        {
            ConfigSystem.SetValue(null, Activator.CreateInstance(ClientConfigSystem, true));
        }
    }

    public class TransferServiceTests : IClassFixture<StandInsFixture>, IDisposable
    {
        static readonly string[] SampleTable = { "编号$名称$单价", "210102017$挂号费$1.00", "210102018$诊查费$10.00", "250101001$血常规$15.00" };
        readonly StandInsFixture standIns;
        readonly Dictionary<string, string> savedSettings = new Dictionary<string, string>();

        public TransferServiceTests(StandInsFixture standIns)
        {
            this.standIns = standIns;
            // The fixture is shared, so every test begins with an empty log and an empty device
            // folder.
            standIns.Log.Logs.Clear();
            foreach (string file in Directory.GetFiles(standIns.DeviceFolder)) { File.Delete(file); }
        }

        public void Dispose()
        {
            // A key that was absent before was saved as null, so it is removed again.
            foreach (var setting in savedSettings) { StandInsFixture.Save(setting.Key, setting.Value); }
        }

        void Set(string key, string value)
        {
            // Only the first old value is kept, so setting a key twice still restores the value it
            // had before the test.
            if (!savedSettings.ContainsKey(key)) { savedSettings[key] = ConfigurationManager.AppSettings[key]; }
            StandInsFixture.Save(key, value);
        }

        void AssertDelivered(IList<string> log, params string[] devices)
        {
            foreach (string device in devices)
            {
                var shown = File.ReadAllLines(Path.Combine(standIns.DeviceFolder, device + ".txt"));
                // The media server writes the title first and then each row it received: the
                // hospital name followed by the four sample lines.
                Assert.Equal(new[] { ConfigHelper.HospitalName }.Concat(SampleTable), shown);
                // With $ as the splitter, the first row 编号$名称$单价 splits into 3 columns
                // (mode.third=3). The four rows, title row included, give data.length=4 and
                // mode.second=4.
                Assert.Contains(log, line => line.EndsWith("data.length=4;deviceid=" + device + ";mode.first=" + device + ";mode.second=4;mode.third=3;mode.Fourth=0"));
            }
        }

        [Fact]
        public void Transfer_sends_the_title_row_and_the_rows_to_every_device()
        {
            Set("DeviceIds", "ward1|ward2");

            new TransferService().Transfer();

            AssertDelivered(standIns.Log.Logs, "ward1", "ward2");
        }

        [Fact]
        public void Transfer_still_sends_to_the_other_devices_when_one_fails()
        {
            // The media server stand-in fails on this id, as it can't write its file.
            Set("DeviceIds", "no/ward|ward2");

            new TransferService().Transfer();

            AssertDelivered(standIns.Log.Logs, "ward2");
            Assert.Contains(standIns.Log.Logs, line => line.StartsWith("Transfer函数异常A：deviceid=no/ward"));
        }

        [Fact]
        public void The_service_started_as_its_users_start_it_makes_its_first_cycle_then_logs_the_pause_in_seconds()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory, logFile = Path.Combine(folder, "DataTableService.log");
            File.Delete(logFile);
            string lockFile = Path.Combine(standIns.DeviceFolder, "..", "service.lock");
            // --no-daemon keeps mono-service in the foreground as a child process that can be
            // killed; the lock file goes to the test's temp folder.
            var service = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -d:" + folder + " -l:" + lockFile + " DataTableService.exe") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                var log = new List<string>();
                // The loop polls every 100 ms, at most 300 times (about 30 s), until a pause line
                // appears. FileShare.ReadWrite is needed because the service still holds the log
                // open for writing.
                for (int i = 0; i < 300 && !log.Any(line => line.Contains("暂停")); i++)
                {
                    Thread.Sleep(100);
                    if (!File.Exists(logFile)) { continue; }
                    using (var reader = new StreamReader(new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        log = reader.ReadToEnd().Split('\n').ToList();
                    }
                }

                AssertDelivered(log, ConfigHelper.DeviceIds.Split('|'));
                // 1800 is 30 minutes times 60.
                Assert.Contains(log, line => line.EndsWith("|暂停1800秒再来执行"));
            }
            finally
            {
                service.Kill();
            }
        }

        [Theory]
        [InlineData("SqlStr", "select * from Items", "SQL语句不允许使用*代替列名", false)]
        [InlineData("Title", "编号$名称", "标题列名于SQL语句列名数量不一致", true)]
        [InlineData("SqlStr", "select Code, Name, Price from NoSuchTable", "no such table: NoSuchTable", false)]
        [InlineData("DBType", "DB2", "Cannot find table 0", false)]
        public void Transfer_refuses_what_breaks_a_rule_logs_it_and_sends_nothing(string key, string value, string error, bool databaseAnswered)
        {
            Set(key, value);

            new TransferService().Transfer();

            Assert.Empty(Directory.GetFiles(standIns.DeviceFolder));
            Assert.Contains(standIns.Log.Logs, line => line.StartsWith("Transfer函数异常A") && line.Contains(error));
            // This is true only for a rule that is checked after the query has run, here the
            // title's column count.
            Assert.Equal(databaseAnswered, standIns.Log.Logs.Contains("连接数据库成功"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void Interval_is_30_minutes_when_unset_or_empty(string interval)
        {
            Set("Interval", interval);

            // A null value removes the key, and "" saves an empty one; both must give the
            // 30-minute default.
            Assert.Equal(30, ConfigHelper.Interval);
        }
    }
}
