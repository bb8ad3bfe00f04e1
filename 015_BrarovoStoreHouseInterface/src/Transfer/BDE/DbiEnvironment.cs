using System;
using System.Collections.Generic;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// The engine session: Init starts it, and databases may be opened only while an initialised
    /// environment is alive. Table passwords are registered with AddPassword.
    /// </summary>
    public class DbiEnvironment : IDisposable
    {
        [ThreadStatic]
        private static DbiEnvironment current;

        private readonly List<string> passwords = new List<string>();

        public DbiEnvironment(string bdePath)
        {
            BdePath = bdePath;
        }

        public string BdePath { get; private set; }

        internal static DbiEnvironment Current
        {
            get { return current; }
        }

        public void Init()
        {
            current = this;
        }

        public void AddPassword(string password)
        {
            passwords.Add(password);
        }

        public void Dispose()
        {
            if (current == this)
            {
                current = null;
            }
        }
    }
}
