using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velvetia.FreshTracker;
using Velvetia.FreshTracker.Entity;
using Xunit;

namespace FreshTracker.Tests
{
    public class FreshBooksTests
    {
        [Fact]
        public void OptionsFormTestsTheLoginAndKeepsIt()
        {
            var data = TestApp.Start();
            FreshBooksStandIn.Reset();

            using (var form = TestApp.Show(new OptionsForm()))
            {
                Assert.Equal(FreshBooks.DEFAULT_API_URL, TestApp.Control<TextBox>(form, "txtApiUrl").Text);
                TestApp.Control<TextBox>(form, "txtApiUrl").Text = FreshBooksStandIn.Url;
                TestApp.Control<TextBox>(form, "txtApiToken").Text = FreshBooksStandIn.Token;
                TestApp.Control<Button>(form, "butSave").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1, Options.UserId);

            TestApp.Start(Path.GetDirectoryName(Path.GetDirectoryName(data)));
            Assert.Equal(FreshBooksStandIn.Url, Options.ApiUrl);
            Assert.Equal(FreshBooksStandIn.Token, Options.ApiToken);
            Assert.True(Options.IsLoginSet);
        }

        [Fact]
        public void WrongTokenIsRefused()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();

            Assert.Equal(0, FreshBooks.TestLogin(Options.ApiUrl, "not-the-token"));
            Options.ApiToken = "not-the-token";
            Assert.Equal(1, FreshBooks.TestLogin(FreshBooksStandIn.Url, FreshBooksStandIn.Token));
        }

        [Fact]
        public void RefreshCachesClientsProjectsAndTasksAtMostEveryFiveMinutes()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();

            LocalCache.Refresh();

            Assert.Equal(new[] { "Acme Ltd", "Carla Diaz", Messages.Internal }, LocalCache.Clients.Select(c => c.DisplayMember));
            Assert.Equal(new[] { "Bookkeeping(Carla Diaz)", "Mobile app(Acme Ltd)", "Office(Internal)", "Website(Acme Ltd)" },
                LocalCache.Projects.Select(p => p.DisplayMember));
            Assert.Equal(new[] { "Design", "Development", "Meetings" }, LocalCache.GetTasks(LocalCache.Projects.Find(21)).Select(t => t.Name));
            Assert.Equal(new[] { "Accounts" }, LocalCache.GetTasks(LocalCache.Projects.Find(23)).Select(t => t.Name));
            LocalCache.LoadProject();
            LocalCache.LoadTask();
            Assert.Equal(4, LocalCache.Projects.Count);
            Assert.Equal("Carla Diaz: Bookkeeping - Accounts", LocalCache.Tasks.First().FullDisplayMember);

            FreshBooksStandIn.AddTask(35, "Support", 21);
            LocalCache.Refresh();
            Assert.DoesNotContain(LocalCache.Tasks, t => t.Id == 35);

            // A project of a client that the list leaves out, as an archived one
            FreshBooksStandIn.AddProject(25, "Archive", 13);
            LocalCache.LastRefresh = DateTime.MinValue;
            LocalCache.Refresh();
            Assert.Equal(13, LocalCache.Projects.Find(25).Client.Id);
            Assert.Contains(LocalCache.Tasks, t => t.Id == 35);
            Assert.False(LocalCache.Refreshing);
        }

        [Fact]
        public void LastProjectAndTaskAreChosenAgainAfterARestartAndTheRefreshImageReloads()
        {
            var data = TestApp.Start();
            FreshBooksStandIn.Login();
            LocalCache.Refresh();
            Options.LastProjectId = 23;
            Options.LastTaskId = 33;
            Options.Save();

            TestApp.Start(Path.GetDirectoryName(Path.GetDirectoryName(data)));
            FreshBooksStandIn.AddTask(35, "Support", 23);

            using (var form = TestApp.ShowMain())
            {
                var projects = TestApp.Control<ComboBox>(form, "cboProjects");
                var tasks = TestApp.Control<ComboBox>(form, "cboTasks");
                Assert.True(TestApp.WaitFor(() => tasks.SelectedItem != null));

                Assert.Equal(23, ((Project)projects.SelectedItem).Id);
                Assert.Equal(33, ((Task)tasks.SelectedItem).Id);
                Assert.Equal("Carla Diaz", TestApp.Control<Label>(form, "lblCurrentClient").Text);
                Assert.Single(tasks.Items);

                TestApp.Invoke(form, "imgRefresh_Click");
                Assert.True(TestApp.WaitFor(() => tasks.Items.Count == 2));
                Assert.Equal(33, ((Task)tasks.SelectedItem).Id);
            }
        }
    }
}
