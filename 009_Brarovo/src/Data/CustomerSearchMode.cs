using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How the front looks up a customer for a table order (the values are a plain reading: the code names none).
    /// </summary>
    [DataClass("CustomerSearchMode")]
    public class CustomerSearchMode
    {
        public static readonly CustomerSearchMode BY_PHONE = new CustomerSearchMode("BY_PHONE");
        public static readonly CustomerSearchMode BY_CARD = new CustomerSearchMode("BY_CARD");
        public static readonly CustomerSearchMode BY_NAME = new CustomerSearchMode("BY_NAME");

        public static readonly CustomerSearchMode[] VALUES = { BY_PHONE, BY_CARD, BY_NAME };

        private readonly string name;

        private CustomerSearchMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
