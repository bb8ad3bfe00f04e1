using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MidaRex1PosServerLocation")]
    public class MidaRex1PosServerLocation
    {
        public static readonly MidaRex1PosServerLocation MAIN_CASH_REGISTER = new MidaRex1PosServerLocation("MAIN_CASH_REGISTER");
        public static readonly MidaRex1PosServerLocation MANUAL = new MidaRex1PosServerLocation("MANUAL");
        public static readonly MidaRex1PosServerLocation SERVER = new MidaRex1PosServerLocation("SERVER");

        private readonly string name;

        private MidaRex1PosServerLocation(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
