using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AgentDevice")]
    public class AgentDevice : PersistedEntity
    {
        private bool useCustomerDisplay;

        private DeviceSettings settings;

        private bool printOrderNumber;

        private bool printChange;

        private string ofdProtocolVersion;

        private string nameLocal;

        private bool isSavedEntity;

        private bool fullCheque;

        private AgentDriver driver;

        private int charCount;

        private Guid? agentId;

        // Защищенный конструктор только для ORM.
        protected AgentDevice()
        {
        }

        public AgentDevice(Guid id)
            : base(id)
        {
        }

        public Guid? AgentId
        {
            get { return agentId; }
            set { agentId = value; }
        }

        public int CharCount
        {
            get { return charCount; }
            set { charCount = value; }
        }

        public AgentDriver Driver
        {
            get { return driver; }
            set { driver = value; }
        }

        public bool FullCheque
        {
            get { return fullCheque; }
            set { fullCheque = value; }
        }

        /// <summary>Whether the device runs on a null driver (see AgentDriver.IsNullDriver).</summary>
        public bool IsNullDriver()
        {
            return Driver != null && Driver.IsNullDriver();
        }

        public bool IsSavedEntity
        {
            get { return isSavedEntity; }
            set { isSavedEntity = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        /// <summary>
        /// The device's name; setting it also sets <see cref="NameLocal"/>.
        /// </summary>
        public LocalizableValue Name
        {
            get { return new LocalizableValue(nameLocal); }
            set { nameLocal = value?.Local; }
        }

        /// <summary>
        /// Whether the device is served by an external program (its driver is an external one).
        /// </summary>
        public bool IsExternal()
        {
            return Driver is ExternalCashRegisterDriver || Driver is ExternalScaleDriver;
        }

        public string OfdProtocolVersion
        {
            get { return ofdProtocolVersion; }
            set { ofdProtocolVersion = value; }
        }

        public bool PrintChange
        {
            get { return printChange; }
            set { printChange = value; }
        }

        public bool PrintOrderNumber
        {
            get { return printOrderNumber; }
            set { printOrderNumber = value; }
        }

        public DeviceSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public bool UseCustomerDisplay
        {
            get { return useCustomerDisplay; }
            set { useCustomerDisplay = value; }
        }
    }
}
