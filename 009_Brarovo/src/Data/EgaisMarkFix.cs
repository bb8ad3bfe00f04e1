using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkFix")]
    public class EgaisMarkFix : EgaisAbstractDocument
    {
        private object readyToSend;

        public EgaisMarkFix()
        {
        }

        public EgaisMarkFix(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public object ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }
    }
}
