using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AgentDriver")]
    public class AgentDriver
    {
        private string name;

        private bool isObsolete;

        private string description;

        private bool uploadExternalDataInMainCash;

        private MarkupEncodingType? markupEncodingType;

        private AgentDriverType? driverType;

        private int charCount;

        private bool canPrintImage;

        public AgentDriver()
        {
        }

        /// <summary>The driver's name for people; a driver described by no one goes by its name.</summary>
        public string Description
        {
            get { return description ?? name; }
            set { description = value; }
        }

        public bool IsObsolete
        {
            get { return isObsolete; }
            set { isObsolete = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool CanPrintImage
        {
            get { return canPrintImage; }
            set { canPrintImage = value; }
        }

        public int CharCount
        {
            get { return charCount; }
            set { charCount = value; }
        }

        public AgentDriverType? DriverType
        {
            get { return driverType; }
            set { driverType = value; }
        }

        public string GetDefaultCharsetCommand(object arg0)
        {
            return default(string);
        }

        public Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands.PrinterRawCommandOptions GetSupportedRawCommands()
        {
            return null;
        }

        public bool IsPureVirtual()
        {
            // A virtual register prints through another register and drives no hardware itself.
            return this is ChequePrinterStub;
        }

        public bool IsStartable()
        {
            return default(bool);
        }

        public bool IsVirtual()
        {
            return this is ChequePrinterStub || this is CashServerDriver;
        }

        public MarkupEncodingType? MarkupEncodingType
        {
            get { return markupEncodingType; }
            set { markupEncodingType = value; }
        }

        public bool UploadExternalDataInMainCash
        {
            get { return uploadExternalDataInMainCash; }
            set { uploadExternalDataInMainCash = value; }
        }
    }
}
