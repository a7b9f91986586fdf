using System;
using System.Xml;

namespace Velvetia.FreshTracker.Entity
{
    /// <summary>
    /// Task object.
    /// </summary>
    [Serializable]
    public class Task
    {
        /// <summary>
        /// Gets or sets this task's identifier.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Gets or sets this task's name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets this task's project.
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        /// Gets the best name to display in controls that display lists of tasks.
        /// </summary>
        public string DisplayMember { get { return ToString(); } }
        /// <summary>
        /// Gets a full description of the task.
        /// </summary>
        public string FullDisplayMember { get { return Project.Client.DisplayMember + ": " + Project.Name + " - " + Name; } }

        /// <summary>
        /// Initializes a new instance of task.
        /// </summary>
        public Task()
        {
            Project = new Project();
        }

        /// <summary>
        /// INitializes a new instance of task.
        /// </summary>
        /// <param name="node">Task data from an XML node from FreshBooks API.</param>
        /// <param name="project">Project object, if there is any.</param>
        public Task(XmlNode node, Project project = null)
        {
            // initializing name space
            XmlNamespaceManager manager = new XmlNamespaceManager(node.OwnerDocument.NameTable);
            manager.AddNamespace("ns", FreshBooks.DEFAULT_XMLNS);

            // loading properties
            Id = Convert.ToInt64(node.SelectSingleNode("ns:task_id", manager).InnerText);
            Name = node.SelectSingleNode("ns:name", manager).InnerText;

            if (project == null)
            {
                Project = new Project();
                XmlNode n = node.SelectSingleNode("ns:project_id", manager);
                if (n != null && !String.IsNullOrEmpty(n.InnerText))
                    Project.Id = Convert.ToInt64(n.InnerText);
            }
            else
                Project = project;
        }

        /// <summary>
        /// Gets the string representation of this object.
        /// </summary>
        /// <returns>Task name.</returns>
        public override string ToString()
        {
            return Name;
        }
    }
}
