using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velvetia.FreshTracker;
using Velvetia.FreshTracker.Controller;
using Velvetia.FreshTracker.Entity;
using Xunit;

namespace FreshTracker.Tests
{
    public class AutoTrackingTests
    {
        [Fact]
        public void EnabledRulesTrackTheTimeOfTheirWindowTitles()
        {
            TestApp.Start();
            var design = AddRule("homepage.psd", 31, true);
            var accounts = AddRule("Ledger (2026", 33, true);
            var invoices = AddRule(@"Invoice \d+", 34, true);
            var meetings = AddRule("Calendar", 35, false);

            TestApp.WindowTitle = "homepage.psd - GIMP";
            TestApp.Tick(typeof(AutoTracking), 3);
            TestApp.WindowTitle = "Ledger (2026) - Calendar";
            TestApp.Tick(typeof(AutoTracking), 2);
            TestApp.WindowTitle = "Invoice 42 - Writer";
            TestApp.Tick(typeof(AutoTracking), 1);

            Assert.Equal(3, AutoTracking.Sessions.Find(design).TempSeconds);
            Assert.Equal(2, AutoTracking.Sessions.Find(accounts).TempSeconds);
            Assert.Equal(1, AutoTracking.Sessions.Find(invoices).TempSeconds);
            Assert.Null(AutoTracking.Sessions.Find(meetings));
        }

        [Fact]
        public void RulesAddedInTheRulesFormAreKeptAndMarkedOnesDeletedOnClose()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();
            Program.MainFormObj = new MainForm();

            using (var form = TestApp.Show(new RulesForm()))
            {
                Assert.True(TestApp.WaitFor(() => TestApp.Control<ComboBox>(form, "cboTasks").Enabled));
                AddRuleInForm(form, "homepage.psd", 31);
                AddRuleInForm(form, "Ledger", 33);
                TestApp.Control<DataGridView>(form, "gridRules")["colDelete", 1].Value = true;
                form.ShowNotes();
                Assert.True(TestApp.Field<DataGridViewColumn>(form, "colNotes").Visible);
                form.CancelSave();

                TestApp.Invoke(form, "imgStatus_Click");
                Assert.True(Options.EnableRules);
                Assert.EndsWith(Messages.Enabled, AutoImageTip());
                TestApp.Invoke(form, "imgStatus_Click");
                Assert.False(Options.EnableRules);
                Assert.EndsWith(Messages.Disabled, AutoImageTip());

                form.Close();
            }

            LocalCache.LoadRule();
            var rule = Assert.Single(LocalCache.Rules);
            Assert.Equal("homepage.psd", rule.WindowTitle);
            Assert.Equal(31, rule.Task.Id);
            Assert.True(rule.Enabled);
        }

        [Fact]
        public void SaveAllSessionsUploadsTheTrackedTimeAndEmptiesTheList()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();
            LocalCache.Refresh();
            Options.ShowNotes = false;
            LocalCache.Rules.Add(new Rule { WindowTitle = "checkout.html", Task = LocalCache.Tasks.First(t => t.Id == 32 && t.Project.Id == 21), Enabled = true });
            TestApp.WindowTitle = "checkout.html - Editor";
            TestApp.Tick(typeof(AutoTracking), 150);
            Program.MainFormObj = new MainForm();
            var count = FreshBooksStandIn.Entries.Length;

            using (var form = TestApp.Show(new RulesForm()))
            {
                Assert.Equal("00:02", TestApp.Control<DataGridView>(form, "gridRules")["colCurrentSession", 0].Value);
                // The entries at the stand-in as soon as the worker's AutoTracking.Save returns, as the exit goes on then
                string[] sent = null;
                TestApp.Field<BackgroundWorker>(form, "workerUpload").DoWork += (s, e) => sent = FreshBooksStandIn.Entries;
                TestApp.Invoke(form, "panSave_Click");
                form.SaveAndUpload();
                Assert.True(TestApp.WaitFor(() => sent != null));

                Assert.Contains("\"task_id\": \"32\", \"project_id\": \"21\", \"hours\": \"0.04\"", sent.Skip(count).Single());
                Assert.Empty(AutoTracking.Sessions);
                Assert.False(AutoTracking.HasSessionsToUpload);
            }
        }

        private static Task AddRule(string windowTitle, int taskId, bool enabled)
        {
            var task = new Task { Id = taskId, Project = new Project { Id = 21 } };
            LocalCache.Rules.Add(new Rule { WindowTitle = windowTitle, Task = task, Enabled = enabled });
            return task;
        }

        private static void AddRuleInForm(RulesForm form, string windowTitle, int taskId)
        {
            var tasks = TestApp.Control<ComboBox>(form, "cboTasks");
            tasks.SelectedItem = tasks.Items.Cast<Task>().First(t => t.Id == taskId);
            TestApp.Control<TextBox>(form, "txtWindowTitle").Text = windowTitle;
            TestApp.Invoke(form, "imgAddRule_Click");
        }

        private static string AutoImageTip()
        {
            var main = Program.MainFormObj;
            return TestApp.Field<ToolTip>(main, "toolTips").GetToolTip(TestApp.Field<PictureBox>(main, "imgAuto"));
        }
    }
}
