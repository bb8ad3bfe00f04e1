using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryTerminal")]
    public class DeliveryTerminal : Terminal
    {
        private DeliveryTerminalTimeZoneInfo timeZoneInfo;

        private object terminalSettings;

        private Terminal terminal;

        private string technicalInformation;

        private bool registered;

        private int? protocolVersion;

        private string name;

        private object fullRMSVersion;

        private string displayName;

        private Guid? departmentEntityId;

        private string customName;

        private Conception conception;

        private ClientPriceCategory clientPriceCategory;

        private string address;

        // Защищенный конструктор только для ORM.
        protected DeliveryTerminal()
        {
        }

        public DeliveryTerminal(Guid id)
            : base(id)
        {
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public ClientPriceCategory ClientPriceCategory
        {
            get { return clientPriceCategory; }
            set { clientPriceCategory = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public string CustomName
        {
            get { return customName; }
            set { customName = value; }
        }

        public Guid? DepartmentEntityId
        {
            get { return departmentEntityId; }
            set { departmentEntityId = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public object FullRMSVersion
        {
            get { return fullRMSVersion; }
            set { fullRMSVersion = value; }
        }

        /// <summary>True when the terminal's protocol version has the feature.</summary>
        public bool IsProtocolSupported(DeliveryPluginProtocol protocol)
        {
            return protocol != null && protocolVersion != null && protocolVersion.Value >= protocol.Version;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int? ProtocolVersion
        {
            get { return protocolVersion; }
            set { protocolVersion = value; }
        }

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        public string TechnicalInformation
        {
            get { return technicalInformation; }
            set { technicalInformation = value; }
        }

        public Terminal Terminal
        {
            get { return terminal; }
            set { terminal = value; }
        }

        public object TerminalSettings
        {
            get { return terminalSettings; }
            set { terminalSettings = value; }
        }

        public DeliveryTerminalTimeZoneInfo TimeZoneInfo
        {
            get { return timeZoneInfo; }
            set { timeZoneInfo = value; }
        }
    }
}
