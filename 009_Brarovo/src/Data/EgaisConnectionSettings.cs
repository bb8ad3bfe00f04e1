using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisConnectionSettings")]
    public class EgaisConnectionSettings
    {
        private string url;

        private string testCorrectionErrorMessage;

        private string terminalName;

        private Guid terminalId;

        private bool notLicensedFsRarId;

        private string name;

        private string fsRarId;

        private bool duplicatedUrl;

        private bool duplicatedFsRarId;

        private bool correctConnection;

        private List<object> allowedTerminalsInList;

        private object allowedTerminals;

        public EgaisConnectionSettings()
        {
        }

        public EgaisConnectionSettings(object arg0)
        {
        }

        public EgaisConnectionSettings(object arg0, object arg1)
        {
        }

        public object AllowedTerminals
        {
            get { return allowedTerminals; }
            set { allowedTerminals = value; }
        }

        public List<object> AllowedTerminalsInList
        {
            get { return allowedTerminalsInList; }
            set { allowedTerminalsInList = value; }
        }

        public bool CorrectConnection
        {
            get { return correctConnection; }
            set { correctConnection = value; }
        }

        public bool DuplicatedFsRarId
        {
            get { return duplicatedFsRarId; }
            set { duplicatedFsRarId = value; }
        }

        public bool DuplicatedUrl
        {
            get { return duplicatedUrl; }
            set { duplicatedUrl = value; }
        }

        public string FsRarId
        {
            get { return fsRarId; }
            set { fsRarId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool NotLicensedFsRarId
        {
            get { return notLicensedFsRarId; }
            set { notLicensedFsRarId = value; }
        }

        public Guid TerminalId
        {
            get { return terminalId; }
            set { terminalId = value; }
        }

        public string TerminalName
        {
            get { return terminalName; }
            set { terminalName = value; }
        }

        public string TestCorrectionErrorMessage
        {
            get { return testCorrectionErrorMessage; }
            set { testCorrectionErrorMessage = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
    }
}
