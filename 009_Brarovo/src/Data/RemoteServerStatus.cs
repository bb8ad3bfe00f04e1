using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RemoteServerStatus")]
    public class RemoteServerStatus
    {
        private RemoteServerSettings remoteServerSettings;

        private bool isRegistered;

        public RemoteServerStatus()
        {
        }

        public RemoteServerSettings RemoteServerSettings
        {
            get { return remoteServerSettings; }
            set { remoteServerSettings = value; }
        }

        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }
    }
}
