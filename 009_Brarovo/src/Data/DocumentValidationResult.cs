using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentValidationResult")]
    public class DocumentValidationResult
    {
        private bool warning;

        private bool valid;

        private string statusText;

        private string otherSuggestedNumber;

        private string errorMessage;

        private string documentNumber;

        private string additionalInfo;

        public DocumentValidationResult()
        {
        }

        public string AdditionalInfo
        {
            get { return additionalInfo; }
            set { additionalInfo = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public string OtherSuggestedNumber
        {
            get { return otherSuggestedNumber; }
            set { otherSuggestedNumber = value; }
        }

        public string StatusText
        {
            get { return statusText; }
            set { statusText = value; }
        }

        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }

        public bool Warning
        {
            get { return warning; }
            set { warning = value; }
        }
    }
}
