using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserEventSeverity")]
    public class UserEventSeverity
    {
        private int value;

        /// <summary>LOW shows every event type; a type is shown when its severity is at least the chosen one.</summary>
        public static readonly UserEventSeverity LOW = new UserEventSeverity("LOW", 0);
        public static readonly UserEventSeverity HIGH = new UserEventSeverity("HIGH", 1);
        public static readonly UserEventSeverity[] VALUES = { LOW, HIGH };

        private readonly string name;

        private UserEventSeverity(string name, int value)
        {
            this.name = name;
            this.value = value;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }

        public int Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
