using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDriver")]
    public class PrinterDriver : AgentDriver
    {
        private bool uploadExternalDataInMainCash;

        private object markupEncodingType;

        private object driverType;

        private int charCount;

        private bool canPrintImage;

        public PrinterDriver()
        {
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

        public object DriverType
        {
            get { return driverType; }
            set { driverType = value; }
        }

        public string GetDefaultCharsetCommand(object arg0)
        {
            return default(string);
        }

        public object GetSupportedRawCommands()
        {
            return default(object);
        }

        public bool IsNullDriver()
        {
            return default(bool);
        }

        public bool IsPureVirtual()
        {
            return default(bool);
        }

        public bool IsStartable()
        {
            return default(bool);
        }

        public bool IsVirtual()
        {
            return default(bool);
        }

        public object MarkupEncodingType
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
