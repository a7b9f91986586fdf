using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Velvetia.Core.Erroo;
using Velvetia.Core.Utils;
using Velvetia.FreshTracker;
using Velvetia.Support.Client;
using Xunit;

namespace FreshTracker.Tests
{
    public class MaintenanceTests
    {
        [Fact]
        public void UpdateCheckReadsVersionTxtAtTheAppUrlAndAsksNothingForTheSameVersion()
        {
            var data = TestApp.Start();
            Options.Debug = true;

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(ConfigUtil.GetConfig("Velvetia.AppUrl"));
                listener.Start();
                var request = listener.BeginGetContext(null, null);
                var check = new Thread(Maintenance.CheckForUpdates) { IsBackground = true };
                check.Start();

                Assert.True(request.AsyncWaitHandle.WaitOne(10000));
                var context = listener.EndGetContext(request);
                Assert.Equal("/FreshTracker/Version.txt", context.Request.Url.AbsolutePath);
                var version = Encoding.UTF8.GetBytes(AssemblyUtil.GetFriendlyVersion(null));
                context.Response.OutputStream.Write(version, 0, version.Length);
                context.Response.Close();

                Assert.True(check.Join(10000));
            }
            Assert.Contains("No new version available to download.", File.ReadAllText(data + "Debug.log"));
            Assert.Equal(0, IOUtil.CountFiles(Config.LogPath));
        }

        [Fact]
        public void LoggedErrorsAreReportedAsOneReportOrKeptWhenSendingFails()
        {
            TestApp.Start();
            Options.ReportErrors = true;
            File.Delete(Reporter.InboxPath);
            ErrorHandler.Handle(new InvalidOperationException("Disk full"));
            ErrorHandler.Handle(new TimeoutException("FreshBooks timed out"));

            Maintenance.ReportErrors();

            var inbox = File.ReadAllText(Reporter.InboxPath);
            Assert.Contains("Disk full", inbox);
            Assert.Contains("FreshBooks timed out", inbox);
            Assert.Equal(0, IOUtil.CountFiles(Config.LogPath));

            ErrorHandler.Handle(new InvalidOperationException("Printer jam"));
            File.Delete(Reporter.InboxPath);
            Directory.CreateDirectory(Reporter.InboxPath);
            try
            {
                Maintenance.ReportErrors();
            }
            finally
            {
                Directory.Delete(Reporter.InboxPath);
            }
            var kept = Directory.GetFiles(Config.LogPath, "Reports-*.htm").Single();
            Assert.Contains("Printer jam", File.ReadAllText(kept));
        }

        [Fact]
        public void DebugLogIsTrimmedToItsLast500kBAndMissingFilesAreNoError()
        {
            var data = TestApp.Start();
            Options.Debug = true;
            Options.ReportErrors = true;
            var cleanLog = typeof(Maintenance).GetMethod("CleanLog", BindingFlags.NonPublic | BindingFlags.Static);

            cleanLog.Invoke(null, null);
            Maintenance.ReportErrors();

            File.WriteAllText(data + "Debug.log", new string('a', 200000) + new string('b', 500000));
            cleanLog.Invoke(null, null);
            Assert.Equal(new string('b', 500000), File.ReadAllText(data + "Debug.log"));
        }
    }
}
