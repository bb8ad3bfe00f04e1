namespace SolneDor.BusinessLogic
{
    using System;

    /// <summary>
    /// A user profile of an installation: what the client asks on closing and when it logs off.
    /// </summary>
    public class Profile
    {
        public string Name { get; set; }

        /// <summary>
        /// Inactivity handling is on.
        /// </summary>
        public bool Enabled { get; set; }

        public bool AskWhenClose { get; set; }
        public bool NeedPasswordForLogoff { get; set; }

        /// <summary>
        /// Log off on inactivity (otherwise only warn).
        /// </summary>
        public bool InactivityLogoff { get; set; }

        /// <summary>
        /// Inactivity timeout in milliseconds.
        /// </summary>
        public int InactivityTimeout { get; set; }
    }
}
