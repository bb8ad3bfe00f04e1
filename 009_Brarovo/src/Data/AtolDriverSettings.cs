using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AtolDriverSettings")]
    public class AtolDriverSettings : DeviceSettings
    {
        private int portNumber;

        private int baudRate;

        private ConnectionInterface connectionInterface;

        private string hostAddress;

        private int hostPort;

        private bool printFooter;

        private bool cutNonFiscal;

        private int uModel;

        private bool useAccessKey;

        private string accessKey;

        private string ofdProtocolVersion;

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public ConnectionInterface ConnectionInterface
        {
            get { return connectionInterface; }
            set { connectionInterface = value; }
        }

        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }

        public int HostPort
        {
            get { return hostPort; }
            set { hostPort = value; }
        }

        public bool PrintFooter
        {
            get { return printFooter; }
            set { printFooter = value; }
        }

        public bool CutNonFiscal
        {
            get { return cutNonFiscal; }
            set { cutNonFiscal = value; }
        }

        public int UModel
        {
            get { return uModel; }
            set { uModel = value; }
        }

        public bool UseAccessKey
        {
            get { return useAccessKey; }
            set { useAccessKey = value; }
        }

        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        public string OfdProtocolVersion
        {
            get { return ofdProtocolVersion; }
            set { ofdProtocolVersion = value; }
        }

        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }

        /// <summary>
        /// The register models the sheet offers. Only the model the sheet falls back to (52, 48
        /// characters a line) is known here.
        /// </summary>
        public List<ModelInfo> AtolModels
        {
            get { return new List<ModelInfo> { new ModelInfo(DefaultModelId, DefaultCharCount) }; }
        }

        /// <summary>
        /// The model chosen by UModel, or the default model when UModel names none of AtolModels.
        /// </summary>
        public ModelInfo GetModelOrDefault()
        {
            var models = AtolModels;
            return models.Find(m => m.ModelId == UModel) ?? models.Find(m => m.ModelId == DefaultModelId);
        }

        private const int DefaultModelId = 52;

        private const int DefaultCharCount = 48;

        public class ModelInfo
        {
            public ModelInfo(int modelId, int charCount)
            {
                ModelId = modelId;
                CharCount = charCount;
            }

            public int ModelId { get; private set; }

            public int CharCount { get; private set; }

            public override string ToString()
            {
                return ModelId.ToString();
            }
        }
    }
}
