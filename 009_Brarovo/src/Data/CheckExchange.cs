using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckExchange")]
    public class CheckExchange
    {
        private object unknown;

        private object smartphone;

        public CheckExchange()
        {
        }

        public object Smartphone
        {
            get { return smartphone; }
            set { smartphone = value; }
        }

        public object Unknown
        {
            get { return unknown; }
            set { unknown = value; }
        }
    }
}
