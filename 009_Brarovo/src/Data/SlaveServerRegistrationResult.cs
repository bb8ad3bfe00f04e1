using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SlaveServerRegistrationResult")]
    public class SlaveServerRegistrationResult
    {
        private SlaveRegistrationStatus registrationStatus;

        private string message;

        public SlaveServerRegistrationResult()
        {
        }

        public SlaveRegistrationStatus RegistrationStatus
        {
            get { return registrationStatus; }
            set { registrationStatus = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
