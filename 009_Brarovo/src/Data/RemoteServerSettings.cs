using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RemoteServerSettings")]
    public class RemoteServerSettings
    {
        private string url;

        private string loginName;

        private string password;

        public RemoteServerSettings()
        {
        }

        public RemoteServerSettings(string url, string loginName, string password)
        {
            this.url = url;
            this.loginName = loginName;
            this.password = password;
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string LoginName
        {
            get { return loginName; }
            set { loginName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
