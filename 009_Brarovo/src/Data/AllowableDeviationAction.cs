using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AllowableDeviationAction")]
    public class AllowableDeviationAction
    {
        public static readonly AllowableDeviationAction DISABLE = new AllowableDeviationAction("DISABLE");
        public static readonly AllowableDeviationAction DISABLE_GREATER = new AllowableDeviationAction("DISABLE_GREATER");
        public static readonly AllowableDeviationAction NOTIFY = new AllowableDeviationAction("NOTIFY");
        public static readonly AllowableDeviationAction NOT_NOTIFY = new AllowableDeviationAction("NOT_NOTIFY");

        private readonly string name;

        private AllowableDeviationAction(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
