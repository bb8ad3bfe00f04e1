using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("UserEventSeverity")]
    public class UserEventSeverity
    {
        private int value;

        private int length;

        public static readonly UserEventSeverity HIGH = new UserEventSeverity("HIGH");
        public static readonly UserEventSeverity LOW = new UserEventSeverity("LOW");
        public static readonly UserEventSeverity VALUES = new UserEventSeverity("VALUES");

        private readonly string name;

        private UserEventSeverity(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return default(string);
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        public int Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
