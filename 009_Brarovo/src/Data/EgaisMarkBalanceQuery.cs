using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkBalanceQuery")]
    public class EgaisMarkBalanceQuery : EgaisAbstractDocument
    {
        private bool readyToSend;

        private object parameters;

        public EgaisMarkBalanceQuery()
        {
        }

        public EgaisMarkBalanceQuery(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public string GetBRegId()
        {
            return default(string);
        }

        public object Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }
    }
}
