using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How the server exchanges with the Braratro Biz service (its "braratroBiz" service answers
    /// with one of these).
    /// </summary>
    [DataClass("CheckExchange")]
    public class CheckExchange
    {
        public static readonly CheckExchange Unknown = new CheckExchange("Unknown");
        public static readonly CheckExchange Smartphone = new CheckExchange("Smartphone");

        private readonly string name;

        private CheckExchange(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
