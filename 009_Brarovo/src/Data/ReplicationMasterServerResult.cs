using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The master server's answer to adding or changing a replication config.
    /// </summary>
    [DataClass("ReplicationMasterServerResult")]
    public class ReplicationMasterServerResult
    {
        private bool success;

        private string message;

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
