using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GroupServiceMode")]
    public class GroupServiceMode
    {
        public static readonly GroupServiceMode COUNTER_SERVICE = new GroupServiceMode("COUNTER_SERVICE");
        public static readonly GroupServiceMode FASTFOOD = new GroupServiceMode("FASTFOOD");
        public static readonly GroupServiceMode INSTANT_SERVICE = new GroupServiceMode("INSTANT_SERVICE");
        public static readonly GroupServiceMode TABLES = new GroupServiceMode("TABLES");
        public static readonly GroupServiceMode TABLE_SERVICE = new GroupServiceMode("TABLE_SERVICE");

        private readonly string name;

        private GroupServiceMode()
        {
        }

        private GroupServiceMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
