using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisSaleEventStatus")]
    public class EgaisSaleEventStatus
    {
        private bool mayRenew;

        private bool isError;

        public static readonly EgaisSaleEventStatus PROCESSED = new EgaisSaleEventStatus("PROCESSED");

        private readonly string name;

        private EgaisSaleEventStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool IsError
        {
            get { return isError; }
            set { isError = value; }
        }

        public bool MayRenew
        {
            get { return mayRenew; }
            set { mayRenew = value; }
        }
    }
}
