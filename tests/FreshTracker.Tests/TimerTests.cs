using System;
using System.IO;
using System.Windows.Forms;
using Velvetia.FreshTracker;
using Velvetia.FreshTracker.Entity;
using Xunit;

namespace FreshTracker.Tests
{
    public class TimerTests
    {
        [Fact]
        public void StartCountsAndEscPausesThenResets()
        {
            TestApp.Start();

            using (var form = TestApp.ShowMain())
            {
                form.TimerStart();
                Assert.True(SessionTimer.Running);
                TestApp.Tick(typeof(SessionTimer), 75);
                Assert.Equal("00:01", TestApp.Control<Label>(form, "lblTime").Text);
                Assert.Equal("15", TestApp.Control<Label>(form, "lblSeconds").Text);

                PressEsc(form);
                Assert.False(SessionTimer.Running);
                Assert.Equal(75, SessionTimer.Seconds);

                SessionTimer.Reset();
                TestApp.Tick(typeof(SessionTimer), 20);
                PressEsc(form);
                Assert.Equal(0, SessionTimer.Seconds);
                Assert.Equal("00", TestApp.Control<Label>(form, "lblSeconds").Text);
            }
        }

        [Fact]
        public void AutoStopPausesTheTimerAfterTheChosenMinutes()
        {
            TestApp.Start();
            Options.AutoStop = 1;
            var stops = TestApp.AutoStops;

            SessionTimer.Start();
            TestApp.Tick(typeof(SessionTimer), 59);
            Assert.True(SessionTimer.Running);
            TestApp.Tick(typeof(SessionTimer), 1);

            Assert.False(SessionTimer.Running);
            Assert.Equal(stops + 1, TestApp.AutoStops);
        }

        [Fact]
        public void SavedSessionWithNotesBecomesATimeEntry()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();
            LocalCache.Refresh();
            Options.LastProjectId = 21;
            Options.LastTaskId = 32;
            Options.Round = 0.25;
            var count = FreshBooksStandIn.Entries.Length;

            using (var form = TestApp.ShowMain())
            {
                Assert.True(TestApp.WaitFor(() => TestApp.Control<ComboBox>(form, "cboTasks").SelectedItem != null));
                form.TimerStart();
                TestApp.Tick(typeof(SessionTimer), 61);
                form.TimerSave();
                Assert.True(TestApp.Control<Panel>(form, "panNotes").Visible);
                TestApp.Control<TextBox>(form, "txtNote").Text = "Checkout page";
                TestApp.Invoke(form, "butNoteAdd_Click");

                var entry = FreshBooksStandIn.WaitForEntry(count);
                Assert.Contains("\"task_id\": \"32\", \"project_id\": \"21\", \"hours\": \"0.25\", \"date\": \"" + DateTime.Now.ToString("yyyy-MM-dd") + "\", \"notes\": \"Checkout page\"", entry);
                var last = FreshBooks.GetLastSession();
                Assert.Equal("Checkout page", last.Notes);
                Assert.Equal(0.25, last.Hours);
                Assert.Equal(0, SessionTimer.Seconds);
                Assert.False(TestApp.Control<Panel>(form, "panNotes").Visible);
            }
        }

        [Fact]
        public void OnlySessionsOfAMinuteAreSentRoundedUpToTheChosenStep()
        {
            TestApp.Start();
            Options.Round = 0.25;
            var session = new Session { Hours = 0.3 };

            session.Round();

            Assert.Equal(0.5, session.Hours, 6);
            Options.Round = 0.10;
            session.Round();
            Assert.Equal(0.5, session.Hours, 6);
            Assert.False(new Session { TempSeconds = 50 }.HasMinimumTime);
            Assert.True(new Session { TempSeconds = 61 }.HasMinimumTime);
        }

        [Fact]
        public void RefusedSessionIsCachedAndSentLater()
        {
            var data = TestApp.Start();
            FreshBooksStandIn.Login();
            var messages = TestApp.UploadFailedMessages;
            var session = new Session { Task = new Task { Id = 35, Project = new Project { Id = 21 } } };
            session.SetHoursFromSeconds(90);

            LocalCache.UploadSession(session);

            Assert.True(TestApp.WaitFor(() => TestApp.UploadFailedMessages == messages + 1));
            Assert.Single(LocalCache.Sessions);
            Assert.Contains("<Id>35</Id>", File.ReadAllText(data + "Sessions.xml"));

            FreshBooksStandIn.AddTask(35, "Support", 21);
            var count = FreshBooksStandIn.Entries.Length;
            LocalCache.UploadSavedSessions();

            Assert.Contains("\"task_id\": \"35\"", FreshBooksStandIn.WaitForEntry(count));
            Assert.Empty(LocalCache.Sessions);
            Assert.DoesNotContain("<Session>", File.ReadAllText(data + "Sessions.xml"));
        }

        [Fact]
        public void RepeatedUploadFailuresWarnTheUser()
        {
            TestApp.Start();
            FreshBooksStandIn.Login();
            var uploading = TestApp.FailingToUploadMessages;
            var syncing = TestApp.FailingToSyncMessages;
            LocalCache.Sessions.Add(new Session { Hours = 1, Task = new Task { Id = 99, Project = new Project { Id = 21 } } });

            for (int i = 0; i < 5; i++) LocalCache.UploadSavedSessions();
            Assert.Equal(uploading, TestApp.FailingToUploadMessages);
            LocalCache.UploadSavedSessions();
            Assert.Equal(uploading + 1, TestApp.FailingToUploadMessages);

            for (int i = 0; i < 5; i++) LocalCache.UploadSavedSessions();
            Assert.Equal(syncing + 1, TestApp.FailingToSyncMessages);
            Assert.Single(LocalCache.Sessions);
        }

        private static void PressEsc(MainForm form)
        {
            var handler = typeof(MainForm).GetMethod("MainForm_PreviewKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            handler.Invoke(form, new object[] { form, new PreviewKeyDownEventArgs(Keys.Escape) });
        }
    }
}
