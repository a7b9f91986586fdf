using System.IO;
using System.Windows.Forms;
using Velvetia.Core.Utils;
using Velvetia.FreshTracker;
using Xunit;

namespace FreshTracker.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ClosingTheMainWindowShowsTheMiniWindowThatRunsTheTimer()
        {
            TestApp.Start();
            var main = TestApp.ShowMain();

            main.Close();
            var mini = main.Mini;
            Assert.False(main.Visible);
            Assert.True(mini.Visible);

            TestApp.Invoke(mini, "imgPlayPause_Click");
            Assert.True(SessionTimer.Running);
            TestApp.Tick(typeof(SessionTimer), 65);
            Assert.Equal("00:01:05", TestApp.Control<Label>(mini, "lblTime").Text);
            TestApp.Invoke(mini, "imgPlayPause_Click");
            Assert.False(SessionTimer.Running);

            TestApp.Invoke(mini, "MiniForm_DoubleClick");
            Assert.True(main.Visible);
            Assert.True(mini.IsDisposed);
            Assert.Null(main.Mini);
            main.Dispose();
        }

        [Fact]
        public void ExitShowsTheDonateWindowOnAFirstRunAndSavesTheOptions()
        {
            var data = TestApp.Start();
            Options.CurrentVersion = "1.0.0";
            Options.LastProjectId = 23;
            var main = TestApp.ShowMain();
            TrayMenu(main, "trayMenuTopMost");
            TrayMenu(main, "trayMenuShowMini");
            var position = main.Left;

            var donateShown = false;
            var closeDonate = new Timer { Interval = 100 };
            closeDonate.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is DonateForm) { donateShown = true; form.Close(); return; }
            };
            closeDonate.Start();
            TrayMenu(main, "trayMenuExit");
            closeDonate.Stop();

            Assert.True(donateShown);
            TestApp.Start(Path.GetDirectoryName(Path.GetDirectoryName(data)));
            Assert.False(Options.TopMost);
            Assert.False(Options.ShowMini);
            Assert.Equal(23, Options.LastProjectId);
            Assert.Equal(position, Options.PosX);
            Assert.Equal(AssemblyUtil.GetFriendlyVersion(null), Options.CurrentVersion);
        }

        private static void TrayMenu(MainForm main, string item)
        {
            var menu = TestApp.Field<ContextMenuStrip>(main, "trayMenu");
            menu.Show();
            TestApp.Field<ToolStripMenuItem>(main, item).PerformClick();
            menu.Close();
        }
    }
}
