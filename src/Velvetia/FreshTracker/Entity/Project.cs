using System;
using System.Xml;

namespace Velvetia.FreshTracker.Entity
{
    /// <summary>
    /// Project object.
    /// </summary>
    [Serializable]
    public class Project
    {
        /// <summary>
        /// Gets or sets this project's identifier.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Gets or sets this project's name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets this project's client.
        /// </summary>
        public Client Client { get; set; }

        /// <summary>
        /// Gets the best name to display in controls that display lists of projects.
        /// </summary>
        public string DisplayMember { get { return ToString();} }

        /// <summary>
        /// Initializes a new instance of project.
        /// </summary>
        public Project()
        {
            Client = new Client();
        }

        /// <summary>
        /// Initializes a new instance of project.
        /// </summary>
        /// <param name="node">Project data from an XML node from FreshBooks API.</param>
        public Project(XmlNode node)
        {
            // initializing name space
            XmlNamespaceManager manager = new XmlNamespaceManager(node.OwnerDocument.NameTable);
            manager.AddNamespace("ns", FreshBooks.DEFAULT_XMLNS);

            // loading properties
            Id = Convert.ToInt64(node.SelectSingleNode("ns:project_id", manager).InnerText);
            Name = node.SelectSingleNode("ns:name", manager).InnerText;

            Client = new Client();
            string clientId = node.SelectSingleNode("ns:client_id", manager).InnerText;
            if (!String.IsNullOrEmpty(clientId))
                Client.Id = Convert.ToInt64(clientId);
        }

        /// <summary>
        /// Gets the string representation of this object.
        /// </summary>
        /// <returns>Project name with its client.</returns>
        public override string ToString()
        {
            return Name + "(" + Client.DisplayMember + ")";
        }
    }
}
