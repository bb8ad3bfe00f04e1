using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OperationResult")]
    public class OperationResult
    {
        private List<string> errors = new List<string>();

        public OperationResult()
        {
        }

        public List<string> Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    }
}
