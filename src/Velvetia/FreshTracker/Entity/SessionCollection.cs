using System;
using System.Collections.Generic;

namespace Velvetia.FreshTracker.Entity
{
    /// <summary>
    /// Represents a collection of sessions, for serialization.
    /// </summary>
    [Serializable]
    public class SessionCollection : List<Session>
    {
        /// <summary>
        /// Gets a session in the collection, based on the ID.
        /// </summary>
        /// <param name="id">Session's ID.</param>
        /// <returns>Session corresponding to the ID, or a null value if the ID does not correspond to any value in this collection.</returns>
        public Session Find(int id)
        {
            foreach (Session s in this)
                if (s.Id == id)
                    return s;

            return null;
        }

        public Session Find(Task task)
        {
            foreach (Session s in this)
                if (s.Task.Id == task.Id && s.Task.Project.Id == task.Project.Id)
                    return s;

            return null;
        }
    }
}
