using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AgentPostResult")]
    public class AgentPostResult
    {
        private bool success;

        private string message;

        public AgentPostResult()
        {
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
    }
}
