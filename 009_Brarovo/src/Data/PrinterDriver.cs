using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDriver")]
    public class PrinterDriver
    {
        private object markupEncodingType;

        private bool canPrintImage;

        public PrinterDriver()
        {
        }

        public bool CanPrintImage
        {
            get { return canPrintImage; }
            set { canPrintImage = value; }
        }

        public string GetDefaultCharsetCommand(object arg0)
        {
            return default(string);
        }

        public object GetSupportedRawCommands()
        {
            return default(object);
        }

        public object MarkupEncodingType
        {
            get { return markupEncodingType; }
            set { markupEncodingType = value; }
        }
    }
}
