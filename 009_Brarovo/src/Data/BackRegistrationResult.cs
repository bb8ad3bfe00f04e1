using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BackRegistrationResult")]
    public class BackRegistrationResult
    {
        private SlaveRegistrationStatus status;

        private string message;

        public BackRegistrationResult()
        {
        }

        public SlaveRegistrationStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>The server's error text when the transfer failed.</summary>
        public string ErrorMsg { get; set; }
    }
}
