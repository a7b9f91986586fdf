using System;
using System.IO;
using System.Linq;
using Velvetia.Core.Erroo;
using Velvetia.Core.Utils;
using Velvetia.FreshTracker;
using Velvetia.FreshTracker.Entity;
using Xunit;

namespace FreshTracker.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesTheConfigAndLaterStartsLoadIt()
        {
            var welcomes = TestApp.FirstExecutions;
            var data = TestApp.Start();

            Assert.Equal(welcomes + 1, TestApp.FirstExecutions);
            Assert.True(File.Exists(data + "Config.xml"));
            Assert.True(Options.FirstRun);
            Assert.True(Options.CheckUpdates);
            Assert.True(Options.TopMost);
            Assert.Equal(0.8, Options.Opacity);
            Assert.False(Options.IsLoginSet);
            Assert.Empty(LocalCache.Projects);
            Assert.Equal(Messages.Internal, Assert.Single(LocalCache.Clients).Organization);
            Assert.Equal(string.Empty, App.LicensedTo);

            Options.TopMost = false;
            Options.Opacity = 0.5;
            Options.Save();
            TestApp.Start(Path.GetDirectoryName(Path.GetDirectoryName(data)));

            Assert.Equal(welcomes + 1, TestApp.FirstExecutions);
            Assert.False(Options.TopMost);
            Assert.Equal(0.5, Options.Opacity);

            // A config cut short, as by a crash while it was written, starts with the defaults
            File.WriteAllText(data + "Config.xml", "<FreshTracker><Config><TopMost>False</TopMost><Opa");
            TestApp.Start(Path.GetDirectoryName(Path.GetDirectoryName(data)));
            Assert.True(Options.TopMost);
            Assert.Equal(0.8, Options.Opacity);
        }

        [Fact]
        public void RuleCodesIgnoreSymbolsAndRegexMatchingNeverThrows()
        {
            Assert.Equal("Report2024xlsxExcel", Rule.GetCode("Report 2024.xlsx - Excel"));
            Assert.True(RegexUtil.Test("Report 2024.xlsx - Excel", @"Report \d+\."));
            Assert.False(RegexUtil.Test("Report 2024.xlsx - Excel", @"Report \d+$"));
            Assert.False(RegexUtil.Test("Notes (draft", "(draft"));
        }

        [Fact]
        public void CacheKeepsTheEntityCollectionsAsXml()
        {
            var data = TestApp.Start();
            var project = new Project { Id = 21, Name = "Website", Client = new Client { Id = 11, Organization = "Acme Ltd" } };
            LocalCache.Clients.Add(project.Client);
            LocalCache.Projects.Add(project);
            LocalCache.Tasks.Add(new Task { Id = 31, Name = "Design", Project = project });
            LocalCache.Sessions.Add(new Session { Hours = 1.5, Notes = "Homepage", Task = LocalCache.Tasks[0] });
            LocalCache.Save();

            LocalCache.Load();

            Assert.True(File.Exists(data + "Tasks.xml"));
            Assert.Equal("Acme Ltd", LocalCache.Clients.Find(11).Organization);
            Assert.Equal("Acme Ltd: Website - Design", LocalCache.Tasks.Find(31).FullDisplayMember);
            var session = Assert.Single(LocalCache.Sessions);
            Assert.Equal(1.5, session.Hours);
            Assert.Equal("Homepage", session.Notes);
            Assert.Equal(21, session.Task.Project.Id);

            // A corrupt clients file at a new start
            File.WriteAllText(data + "Clients.xml", "<ClientCollection");
            LocalCache.Clients = null;
            LocalCache.LoadClient();
            Assert.Equal(Messages.Internal, Assert.Single(LocalCache.Clients).Organization);
        }

        [Fact]
        public void EachHandledErrorIsLoggedAsOneFile()
        {
            TestApp.Start();

            ErrorHandler.Handle(new InvalidOperationException("First failure"));
            new IOException("Second failure").Handle(Messages.ErrorCouldNotLoadConfig);

            Assert.Equal(2, IOUtil.CountFiles(Config.LogPath));
            var logs = string.Concat(Directory.GetFiles(Config.LogPath).Select(File.ReadAllText));
            Assert.Contains("First failure", logs);
            Assert.Contains("Second failure", logs);
            Assert.Contains(Messages.ErrorCouldNotLoadConfig, logs);
        }
    }
}
