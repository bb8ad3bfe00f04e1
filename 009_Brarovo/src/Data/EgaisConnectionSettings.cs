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

        private Guid? terminalId;

        private Terminal terminal;

        private bool isTerminalChanged;

        private bool notLicensedFsRarId;

        private string name;

        private string fsRarId;

        private bool duplicatedUrl;

        private bool duplicatedFsRarId;

        private bool? correctConnection;

        private List<object> allowedTerminalsInList;

        private ICollection<Guid> allowedTerminals;

        public EgaisConnectionSettings()
        {
        }

        /// <summary>A copy to edit; the copy's terminal counts as unchanged.</summary>
        public EgaisConnectionSettings(EgaisConnectionSettings source)
        {
            url = source.url;
            terminalName = source.terminalName;
            terminalId = source.terminalId;
            name = source.name;
            fsRarId = source.fsRarId;
            notLicensedFsRarId = source.notLicensedFsRarId;
            allowedTerminals = source.allowedTerminals == null ? null : new List<Guid>(source.allowedTerminals);
        }

        public EgaisConnectionSettings(string name, string fsRarId)
        {
            this.name = name;
            this.fsRarId = fsRarId;
        }

        /// <summary>
        /// The cash register the connection belongs to; one the cache no longer holds stands under
        /// its stored id and name. Setting it marks the register changed.
        /// </summary>
        public Terminal Terminal
        {
            get
            {
                if (terminal == null && terminalId != null)
                    terminal = EntityManager.INSTANCE.Contains<Terminal>(terminalId.Value)
                        ? EntityManager.INSTANCE.Get<Terminal>(terminalId.Value)
                        : new Terminal(terminalId.Value) { Description = terminalName };
                return terminal;
            }
            set
            {
                terminal = value;
                terminalId = value?.Id;
                terminalName = value?.Description;
                isTerminalChanged = true;
            }
        }

        public bool IsTerminalChanged
        {
            get { return isTerminalChanged; }
        }

        public ICollection<Guid> AllowedTerminals
        {
            get { return allowedTerminals; }
            set { allowedTerminals = value; }
        }

        public List<object> AllowedTerminalsInList
        {
            get { return allowedTerminalsInList; }
            set { allowedTerminalsInList = value; }
        }

        public bool? CorrectConnection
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

        public Guid? TerminalId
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
