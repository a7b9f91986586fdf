using System;
using System.Collections.Generic;

namespace Velvetia.FreshTracker.Entity
{
    /// <summary>
    /// Represents a collection of tasks, for serialization.
    /// </summary>
    [Serializable]
    public class TaskCollection : List<Task>
    {
        /// <summary>
        /// Gets a task in the collection, based on the ID.
        /// </summary>
        /// <param name="id">Task's ID.</param>
        /// <returns>Task corresponding to the ID, or a null value if the ID does not correspond to any value in this collection.</returns>
        public Task Find(int id)
        {
            foreach (Task s in this)
                if (s.Id == id)
                    return s;

            return null;
        }
    }
}
