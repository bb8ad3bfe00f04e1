using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ActionOnValidationRejection")]
    public class ActionOnValidationRejection
    {
        public static readonly ActionOnValidationRejection ALLOW = new ActionOnValidationRejection("ALLOW");
        public static readonly ActionOnValidationRejection WARN = new ActionOnValidationRejection("WARN");
        public static readonly ActionOnValidationRejection FORBID = new ActionOnValidationRejection("FORBID");

        public static readonly ActionOnValidationRejection[] VALUES = { ALLOW, WARN, FORBID };

        private readonly string name;

        private ActionOnValidationRejection(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
