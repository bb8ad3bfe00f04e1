using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// When the service cheque is printed automatically (values other than NEVER are a plain reading: the code names none).
    /// </summary>
    [DataClass("AutoServicePrintTimeOption")]
    public class AutoServicePrintTimeOption
    {
        public static readonly AutoServicePrintTimeOption NEVER = new AutoServicePrintTimeOption("NEVER");
        public static readonly AutoServicePrintTimeOption ON_PRECHEQUE = new AutoServicePrintTimeOption("ON_PRECHEQUE");
        public static readonly AutoServicePrintTimeOption ON_PAY = new AutoServicePrintTimeOption("ON_PAY");

        public static readonly AutoServicePrintTimeOption[] VALUES = { NEVER, ON_PRECHEQUE, ON_PAY };

        private readonly string name;

        private AutoServicePrintTimeOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
