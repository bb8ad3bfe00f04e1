using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReserveStatus")]
    public class ReserveStatus
    {
        public static readonly ReserveStatus CLOSED = new ReserveStatus("CLOSED");
        public static readonly ReserveStatus EATING = new ReserveStatus("EATING");
        public static readonly ReserveStatus NEW = new ReserveStatus("NEW");

        private readonly string name;

        private ReserveStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
