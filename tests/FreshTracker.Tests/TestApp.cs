using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Velvetia.FreshTracker;
using Velvetia.FreshTracker.Controller;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreshTracker.Tests
{
    /// <summary>
    /// Starts the program's code on a new folder, its events joined as Program joins them, but to counters,
    /// and the active window's title given by the test.
    /// </summary>
    public static class TestApp
    {
        public static string RepoPath { get; } = FindRepo();
        public static string WindowTitle { get; set; }
        public static int FirstExecutions, AutoStops, UploadFailedMessages, FailingToUploadMessages, FailingToSyncMessages;

        static TestApp()
        {
            App.OnFirstExecution += () => FirstExecutions++;
            AutoTracking.OnAutoTimerTick += (ref string title) => title = WindowTitle;
            LocalCache.OnSessionUploadFailed += s => UploadFailedMessages++;
            LocalCache.OnFailingToUploadData += () => FailingToUploadMessages++;
            LocalCache.OnFailingToSyncManyTimes += () => FailingToSyncMessages++;
        }

        /// <summary>Starts the program in a new folder and returns its data folder.</summary>
        public static string Start()
        {
            return Start(Path.Combine(Path.GetTempPath(), "FreshTrackerTests", Guid.NewGuid().ToString("N")));
        }

        /// <summary>Starts the program in a folder, as a restart does when it is used again.</summary>
        public static string Start(string folder)
        {
            Directory.CreateDirectory(folder);
            // As on a machine whose culture writes decimals with a comma, on this thread and on the pool's
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            App.Init(Path.Combine(folder, "FreshTracker.exe"));
            LocalCache.LastRefresh = DateTime.MinValue;

            // The main forms of earlier tests are gone: their timer events go with them
            foreach (var timerEvent in new[] { "OnTimerTick", "OnTimerAutoStop" })
                typeof(SessionTimer).GetField(timerEvent, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            SessionTimer.OnTimerTick += ts => { };
            SessionTimer.OnTimerAutoStop += ts => AutoStops++;
            return App.DataPath;
        }

        /// <summary>Lets a second pass for SessionTimer or AutoTracking, as their timer does.</summary>
        public static void Tick(Type timer, int seconds)
        {
            var elapsed = timer.GetMethod("Timer_Elapsed", BindingFlags.NonPublic | BindingFlags.Static);
            for (int i = 0; i < seconds; i++) elapsed.Invoke(null, new object[] { null, null });
        }

        /// <summary>Runs the window messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>Shows a form with the window messages dispatched on this thread, as Application.Run does.</summary>
        public static T Show<T>(T form) where T : Form
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form.Show();
            return form;
        }

        /// <summary>Shows the main window as the start does, with no update check or error report on its worker.</summary>
        public static MainForm ShowMain()
        {
            Options.CheckUpdates = false;
            Options.ReportErrors = false;
            return Program.MainFormObj = Show(new MainForm());
        }

        /// <summary>Gets a control of a form by its name.</summary>
        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Gets a private member of a form, such as a control that has no name in Controls.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs a private event handler of a form, as a click on a picture does.</summary>
        public static void Invoke(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static string FindRepo()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "FreshTracker.csproj"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    /// <summary>
    /// The FreshBooks stand-in of stubs/freshbooks, run on this machine with a copy of its account data.
    /// </summary>
    public static class FreshBooksStandIn
    {
        public const string Token = "test-token";
        private static Process server;
        private static string account;
        private static int port;
        private static readonly List<string> entries = new List<string>();

        public static string Url { get { return "http://127.0.0.1:" + port + "/api/2.1/xml-in"; } }

        /// <summary>Time entries created so far, one JSON object each.</summary>
        public static string[] Entries { get { lock (entries) return entries.ToArray(); } }

        /// <summary>Runs the stand-in with its account as it was at first.</summary>
        public static void Reset()
        {
            if (server == null) Start();
            File.Copy(Path.Combine(TestApp.RepoPath, "stubs/freshbooks/account.json"), account, true);
        }

        /// <summary>Sets the program's login to the stand-in's account, as it was at first.</summary>
        public static void Login()
        {
            Reset();
            Options.ApiUrl = Url;
            Options.ApiToken = Token;
        }

        /// <summary>Adds a task to the account.</summary>
        public static void AddTask(int id, string name, int projectId)
        {
            File.WriteAllText(account, File.ReadAllText(account).Replace("\"tasks\": [",
                "\"tasks\": [{\"task_id\": " + id + ", \"name\": \"" + name + "\", \"project_ids\": [" + projectId + "]},"));
        }

        /// <summary>Adds a project to the account.</summary>
        public static void AddProject(int id, string name, int clientId)
        {
            File.WriteAllText(account, File.ReadAllText(account).Replace("\"projects\": [",
                "\"projects\": [{\"project_id\": " + id + ", \"name\": \"" + name + "\", \"client_id\": " + clientId + "},"));
        }

        /// <summary>Waits for the next time entry after those already counted.</summary>
        public static string WaitForEntry(int count)
        {
            TestApp.WaitFor(() => Entries.Length > count);
            return Entries.Length > count ? Entries[count] : null;
        }

        private static void Start()
        {
            account = Path.Combine(Path.GetTempPath(), "FreshTrackerTests", Guid.NewGuid().ToString("N") + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(account));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            server = Process.Start(new ProcessStartInfo("python3",
                "-u \"" + Path.Combine(TestApp.RepoPath, "stubs/freshbooks/server.py") + "\" " + port + " " + Token + " \"" + account + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("{")) lock (entries) entries.Add(e.Data); };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => server.Kill();

            TestApp.WaitFor(() =>
            {
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { return false; }
            });
        }
    }
}
