using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OperationResult")]
    public class OperationResult
    {
        private object errors;

        public OperationResult()
        {
        }

        public object Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    }
}
