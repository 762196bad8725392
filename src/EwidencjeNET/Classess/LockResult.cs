using System;

namespace EwidencjeNET.Classess
{
    /// <summary>
    /// Lock.
    /// </summary>
    public class LockResult
    {
        /// <summary>
        /// True if document is locked down.
        /// </summary>
        public bool IsLocked = true;
        /// <summary>
        /// Username who locked the document.
        /// </summary>
        public string Username;
        /// <summary>
        /// Time of locking.
        /// </summary>
        public DateTime StartDate;

        /// <summary>
        /// Username and StartDate stay null and default until filled in.
        /// </summary>
        public LockResult()
        {

        }
    }
}
