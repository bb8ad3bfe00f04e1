using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GeneratePaymentsResult")]
    public class GeneratePaymentsResult
    {
        private object errors;

        public GeneratePaymentsResult()
        {
        }

        public object Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    }
}
