using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BrarovoServiceException")]
    public class BrarovoServiceException
    {
        private string message;

        private bool isWarning;

        private string additionalMesssage;

        public BrarovoServiceException()
        {
        }

        public string AdditionalMesssage
        {
            get { return additionalMesssage; }
            set { additionalMesssage = value; }
        }

        public bool IsWarning
        {
            get { return isWarning; }
            set { isWarning = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
