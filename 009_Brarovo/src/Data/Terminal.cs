using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Terminal")]
    public class Terminal : AgentDevice
    {
        private string tapiLines;

        private bool pbxEnabled;

        private PbxAuthorizationSettings notNullPbxAuthorizationSettings;

        private string launcherId;

        private object kdsUser;

        private bool isRegistered;

        private bool isKdsTerminal;

        private string description;

        private string computerName;

        private bool anonymous;

        private bool allowAccess;

        // Защищенный конструктор только для ORM.
        protected Terminal()
        {
        }

        public Terminal(Guid id)
            : base(id)
        {
        }

        public Terminal(object arg0, object arg1)
        {
        }

        public bool AllowAccess
        {
            get { return allowAccess; }
            set { allowAccess = value; }
        }

        public bool Anonymous
        {
            get { return anonymous; }
            set { anonymous = value; }
        }

        public object CallSync()
        {
            return default(object);
        }

        public string ComputerName
        {
            get { return computerName; }
            set { computerName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsKdsTerminal
        {
            get { return isKdsTerminal; }
            set { isKdsTerminal = value; }
        }

        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }

        public object KdsUser
        {
            get { return kdsUser; }
            set { kdsUser = value; }
        }

        public string LauncherId
        {
            get { return launcherId; }
            set { launcherId = value; }
        }

        public PbxAuthorizationSettings NotNullPbxAuthorizationSettings
        {
            get { return notNullPbxAuthorizationSettings ?? (notNullPbxAuthorizationSettings = new PbxAuthorizationSettings()); }
            set { notNullPbxAuthorizationSettings = value; }
        }

        public bool PbxEnabled
        {
            get { return pbxEnabled; }
            set { pbxEnabled = value; }
        }

        public string TapiLines
        {
            get { return tapiLines; }
            set { tapiLines = value; }
        }
    }
}
