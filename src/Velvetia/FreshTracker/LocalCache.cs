// LOCAL CACHE CLASS
// Store a copy of objects locally and performs all the back and forth synchronization with FreshBooks.

using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using Velvetia.FreshTracker.Entity;
using Velvetia.Core.Erroo;
using Velvetia.Core.Utils;
using Velvetia.Support.Client;

namespace Velvetia.FreshTracker
{
    /// <summary>
    /// Local cache.
    /// </summary>
    public class LocalCache
    {
        #region Properties and event setters

        private static string SessionsPath { get { return App.DataPath + @"/Sessions.xml"; } }
        private static string TasksPath { get { return App.DataPath + @"/Tasks.xml"; } }
        private static string ProjectsPath { get { return App.DataPath + @"/Projects.xml"; } }
        private static string ClientsPath { get { return App.DataPath + @"/Clients.xml"; } }
        private static string RulesPath { get { return App.DataPath + @"/Rules.xml"; } }

        /// <summary>
        /// Gets or sets the list of local clients.
        /// </summary>
        public static ClientCollection Clients { get; set; }
        /// <summary>
        /// Gets or sets the list of local projects.
        /// </summary>
        public static ProjectCollection Projects { get; set; }
        /// <summary>
        /// Gets or sets the list of local tasks.
        /// </summary>
        public static TaskCollection Tasks { get; set; }
        /// <summary>
        /// Gets or sets the list of unsubmited sessions.
        /// </summary>
        public static SessionCollection Sessions { get; set; }
        /// <summary>
        /// Guards the list of unsubmited sessions, which uploads on other threads change.
        /// </summary>
        private static readonly object SessionsLock = new object();
        /// <summary>
        /// Gets or sets the list of rules.
        /// </summary>
        public static RuleCollection Rules { get; set; }
        /// <summary>
        /// Gets or sets the last time the local cache was refreshed.
        /// </summary>
        public static DateTime LastRefresh { get; set; }
        /// <summary>
        /// Gets or sets the amount of failures on uploading sessions modified.
        /// </summary>
        public static int UploadFailures { get; set; }
        /// <summary>
        /// Gets or sets the amount of failures on downloading clients, projects and tasks modified.
        /// </summary>
        public static int DownloadFailures { get; set; }
        /// <summary>
        /// Gets or sets whether the local cache is updating with FreshBooks.
        /// </summary>
        public static Boolean Refreshing { get; set; }

        /// <summary>
        /// Used to invoke events of when a session fails to upload.
        /// </summary>
        private static SessionEventHandler OnSessionUploadFailedInvoker;
        /// <summary>
        /// Notify that session failed to upload.
        /// </summary>
        /// <param name="s"></param>
        public delegate void SessionEventHandler(Session s);

        /// <summary>
        /// Adds or removes a method for when a session fails to upload.
        /// </summary>
        public static event SessionEventHandler OnSessionUploadFailed
        {
            add
            {
                SessionEventHandler handler;
                SessionEventHandler actualHandler = OnSessionUploadFailedInvoker;
                do
                {
                    handler = actualHandler;
                    SessionEventHandler newHandler = (SessionEventHandler)Delegate.Combine(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<SessionEventHandler>(ref OnSessionUploadFailedInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
            remove
            {
                SessionEventHandler handler;
                SessionEventHandler actualHandler = OnSessionUploadFailedInvoker;
                do
                {
                    handler = actualHandler;
                    SessionEventHandler newHandler = (SessionEventHandler)Delegate.Remove(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<SessionEventHandler>(ref OnSessionUploadFailedInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
        }

        /// <summary>
        /// Used to invoke events of when it is failing to upload, but network connectivity is fine.
        /// </summary>
        private static EmptyEventHandler OnFailingToUploadDataInvoker;
        /// <summary>
        /// Used to invoke events of when it is failing to upload, but network connectivity is fine.
        /// </summary>
        public delegate void EmptyEventHandler();

        /// <summary>
        /// Adds or removes a method for when session fails to upload, but network connectivity is fine.
        /// </summary>
        public static event EmptyEventHandler OnFailingToUploadData
        {
            add
            {
                EmptyEventHandler handler;
                EmptyEventHandler actualHandler = OnFailingToUploadDataInvoker;
                do
                {
                    handler = actualHandler;
                    EmptyEventHandler newHandler = (EmptyEventHandler)Delegate.Combine(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<EmptyEventHandler>(ref OnFailingToUploadDataInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
            remove
            {
                EmptyEventHandler handler;
                EmptyEventHandler actualHandler = OnFailingToUploadDataInvoker;
                do
                {
                    handler = actualHandler;
                    EmptyEventHandler newHandler = (EmptyEventHandler)Delegate.Remove(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<EmptyEventHandler>(ref OnFailingToUploadDataInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
        }

        /// <summary>
        /// Used to invoke events of when it is failing to upload and download many times.
        /// </summary>
        private static EmptyEventHandler OnFailingToSyncManyTimesInvoker;

        /// <summary>
        /// Adds or removes a method for when session fails to upload and download many times.
        /// </summary>
        public static event EmptyEventHandler OnFailingToSyncManyTimes
        {
            add
            {
                EmptyEventHandler handler;
                EmptyEventHandler actualHandler = OnFailingToSyncManyTimesInvoker;
                do
                {
                    handler = actualHandler;
                    EmptyEventHandler newHandler = (EmptyEventHandler)Delegate.Combine(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<EmptyEventHandler>(ref OnFailingToSyncManyTimesInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
            remove
            {
                EmptyEventHandler handler;
                EmptyEventHandler actualHandler = OnFailingToSyncManyTimesInvoker;
                do
                {
                    handler = actualHandler;
                    EmptyEventHandler newHandler = (EmptyEventHandler)Delegate.Remove(handler, value);
                    actualHandler = System.Threading.Interlocked.CompareExchange<EmptyEventHandler>(ref OnFailingToSyncManyTimesInvoker, newHandler, handler);
                }
                while (handler != actualHandler);
            }
        }


        #endregion
        /// <summary>
        /// Loads all local data.
        /// </summary>
        public static void Load()
        {
            // reset all error counters
            UploadFailures = 0;
            DownloadFailures = 0;
            Refreshing = false;

            LoadClient();
            LoadProject();
            LoadTask();
            LoadSession();
            LoadRule();

            Maintenance.Log("Loaded local cache.", false);
        }

        /// <summary>
        /// Saves all local data.
        /// </summary>
        public static void Save()
        {
            SaveClient();
            SaveProject();
            SaveTask();
            SaveSession();
            SaveRule();
            Maintenance.Log("Saved local cache.", false);
        }

        /// <summary>
        /// Clears all local data, except rules if specified.
        /// </summary>
        /// <param name="clearRules">Whether to clear the local rules.</param>
        public static void Clear(Boolean clearRules)
        {
            Clients = new ClientCollection();
            Projects = new ProjectCollection();
            Tasks = new TaskCollection();
            Sessions = new SessionCollection();
            if (clearRules)
                Rules = new RuleCollection();
            Maintenance.Log("Cleared local cache, including rules = " + clearRules + ".", false);
            Save();
        }

        /// <summary>
        /// Updates local data with data from FreshBooks.
        /// </summary>
        public static void Refresh()
        {
            if (!Refreshing)
            {
                if (DateTime.Now > LastRefresh.AddMinutes(5)) // update tasks and projects at most once every 5 minutes
                {
                    Refreshing = true;
                    try
                    {
                        Clients = FreshBooks.GetClient();
                        Projects = FreshBooks.GetProject();

                        TaskCollection temp = new TaskCollection();
                        foreach (Project p in Projects)
                        {
                            p.Client = Clients.Find(p.Client.Id) ?? p.Client; // a client not listed, such as an archived one, keeps its id
                            temp.AddRange(FreshBooks.GetTasks(p));
                        }
                        Tasks = temp;
                        LastRefresh = DateTime.Now;
                        DownloadFailures = 0;
                        Maintenance.Log("Refreshed data from FreshBooks.", false);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Handle(ex);
                        DownloadFailures++;
                        Maintenance.Log("Error while refreshing data from FreshBooks: " + ex.Message, false);
                    }
                    Clients.Sort(delegate(Client s1, Client s2) { return s1.DisplayMember.CompareTo(s2.DisplayMember); });
                    Projects.Sort(delegate(Project s1, Project s2) { return s1.DisplayMember.CompareTo(s2.DisplayMember); });
                    Tasks.Sort(delegate(Task s1, Task s2) { return s1.DisplayMember.CompareTo(s2.DisplayMember); });
                    Refreshing = false;
                }
            }

            ValidateSync();

            SaveSession();
            SaveTask();
            SaveProject();
            SaveClient();
        }

        /// <summary>
        /// Makes requests to FreshBooks to save cached sessions.
        /// </summary>
        public static void UploadSavedSessions()
        {
            lock (SessionsLock)
            {
                for (int i = 0; i < Sessions.Count; ++i)
                {
                    try
                    {
                        if (FreshBooks.UploadSession(Sessions[i]))
                        {
                            Sessions.RemoveAt(i);
                            i--;
                        }
                        else
                            UploadFailures++;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Handle(ex);
                        UploadFailures++;
                        Maintenance.Log("Error uploading sessions to FreshBooks: " + ex.Message, false);
                    }
                }
                if (Sessions.Count == 0) UploadFailures = 0; // all sent: the failures are over

                SaveSession();
            }
            ValidateSync();
        }

        /// <summary>
        /// Validates whether it is failing to sync.
        /// </summary>
        private static void ValidateSync()
        {
            // throw failing to upload event
            if (UploadFailures + DownloadFailures > 10)
                OnFailingToSyncManyTimesInvoker();
            else if (UploadFailures > 5)
                OnFailingToUploadDataInvoker();
        }

        /// <summary>
        /// Loads sessions from XML cache.
        /// </summary>
        public static void LoadSession()
        {
            // if it does not exist, create a new list
            if (!File.Exists(SessionsPath))
            {
                Sessions = new SessionCollection();
                return;
            }

            try
            {
                Sessions = SerializationUtil.Deserialize(SessionsPath, typeof(SessionCollection)) as SessionCollection;
                if (Sessions != null)
                    Maintenance.Log("Deserialized " + Sessions.Count + " sessions from XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
                try
                {
                    File.Delete(SessionsPath);
                }
                catch { }
                MessageBox.Show(Messages.ErrorNotLoadSessionCache, Messages.LocalCache, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (Sessions == null)
                Sessions = new SessionCollection();
        }

        /// <summary>
        /// Saves sessions to XML cache.
        /// </summary>
        public static void SaveSession()
        {
            try
            {
                string xml = SerializationUtil.Serialize(Sessions);
                IOUtil.WriteFile(SessionsPath, xml, false);
                Maintenance.Log("Serialized " + Sessions.Count + " sessions to XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
                MessageBox.Show(Messages.ErrorNotLoadSessionCache, Messages.LocalCache, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uploads a session to FreshBooks asynchronously.
        /// </summary>
        /// <param name="s">Session.</param>
        public static void UploadSession(Session s)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(UploadSessionAsync), s);
        }

        /// <summary>
        /// Uploads session asynchronously.
        /// </summary>
        internal static void UploadSessionAsync(Object session)
        {
            Session s = session as Session;

            if (s == null || !s.HasMinimumTime) return;
            if (Options.Round > 0)
                s.Round();

            if (!FreshBooks.UploadSession(s))
            {
                lock (SessionsLock)
                {
                    Sessions.Add(s);
                    SaveSession();
                    UploadFailures++;
                }

                if (UploadFailures < 3)
                    OnSessionUploadFailedInvoker(s);
                else
                    ValidateSync();
            }
        }

        /// <summary>
        /// Loads clients from XML cache.
        /// </summary>
        public static void LoadClient()
        {
            // if it does not exist, create a new list
            if (!File.Exists(ClientsPath))
            {
                Clients = new ClientCollection();
                Clients.Add(Client.Internal());
                return;
            }

            try
            {
                Clients = SerializationUtil.Deserialize(ClientsPath, typeof(ClientCollection)) as ClientCollection;
                if (Clients != null)
                    Maintenance.Log("Deserialized " + Clients.Count + " clients from XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }

            if (Clients == null)
            {
                Clients = new ClientCollection();
                Clients.Add(Client.Internal());
            }
        }

        /// <summary>
        /// Saves clients to XML cache.
        /// </summary>
        public static void SaveClient()
        {
            try
            {
                string xml = SerializationUtil.Serialize(Clients);
                IOUtil.WriteFile(ClientsPath, xml);
                Maintenance.Log("Serialized " + Clients.Count + " sessions to XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Gets the local projects associated with the client.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <returns>List of projects.</returns>
        public static ProjectCollection GetProjects(Client client)
        {
            if (Projects == null) return null;
            
            ProjectCollection list = new ProjectCollection();
            foreach (Project p in Projects)
                if (p.Client.Id == client.Id)
                    list.Add(p);
            return list;
        }

        /// <summary>
        /// Loads projects from XML cache.
        /// </summary>
        public static void LoadProject()
        {
            // if it does not exist, create a new list
            if (!File.Exists(ProjectsPath))
            {
                Projects = new ProjectCollection();
                return;
            }

            try
            {
                Projects = SerializationUtil.Deserialize(ProjectsPath, typeof(ProjectCollection)) as ProjectCollection;
                if (Projects != null)
                    Maintenance.Log("Deserialized " + Projects.Count + " projects from XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }

            if (Projects == null)
                Projects = new ProjectCollection();
        }

        /// <summary>
        /// Saves projects to XML cache.
        /// </summary>
        public static void SaveProject()
        {
            try
            {
                string xml = SerializationUtil.Serialize(Projects);
                IOUtil.WriteFile(ProjectsPath, xml);
                Maintenance.Log("Serialized " + Projects.Count + " sessions to XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Gets the local tasks associated with the project.
        /// </summary>
        /// <param name="project">Project.</param>
        /// <returns>List of tasks.</returns>
        public static TaskCollection GetTasks(Project project)
        {
            if (Tasks == null) return null;

            TaskCollection list = new TaskCollection();
            foreach (Task t in Tasks)
                if (t.Project.Id == project.Id)
                    list.Add(t);
            return list;
        }

        /// <summary>
        /// Loads tasks from XML cache.
        /// </summary>
        public static void LoadTask()
        {
            // if it does not exist, create a new list
            if (!File.Exists(TasksPath))
            {
                Tasks = new TaskCollection();
                return;
            }

            try
            {
                Tasks = SerializationUtil.Deserialize(TasksPath, typeof(TaskCollection)) as TaskCollection;
                if (Tasks != null)
                    Maintenance.Log("Deserialized " + Tasks.Count + " tasks from XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }

            if (Tasks == null)
                Tasks = new TaskCollection();
        }

        /// <summary>
        /// Saves tasks to XML cache.
        /// </summary>
        public static void SaveTask()
        {
            try
            {
                string xml = SerializationUtil.Serialize(Tasks);
                IOUtil.WriteFile(TasksPath, xml);
                Maintenance.Log("Serialized " + Tasks.Count + " tasks to XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Loads rules from XML cache.
        /// </summary>
        public static void LoadRule()
        {
            // if it does not exist, create a new list
            if (!File.Exists(RulesPath))
            {
                Rules = new RuleCollection();
                return;
            }

            try
            {
                Rules = SerializationUtil.Deserialize(RulesPath, typeof(RuleCollection)) as RuleCollection;
                if (Rules != null)
                    Maintenance.Log("Deserialized " + Rules.Count + " rules from XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }

            if (Rules == null)
                Rules = new RuleCollection();
        }

        /// <summary>
        /// Saves rules to XML cache.
        /// </summary>
        public static void SaveRule()
        {
            try
            {
                string xml = SerializationUtil.Serialize(Rules);
                IOUtil.WriteFile(RulesPath, xml);
                Maintenance.Log("Serialized " + Rules.Count + " rules to XML.", false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Handle(ex);
            }
        }
        
    }
}
