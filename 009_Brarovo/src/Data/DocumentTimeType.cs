using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentTimeType")]
    public class DocumentTimeType
    {
        public static readonly DocumentTimeType CURRENT_TIME = new DocumentTimeType("CURRENT_TIME");
        public static readonly DocumentTimeType SPECIFIC_TIME = new DocumentTimeType("SPECIFIC_TIME");
        public static readonly DocumentTimeType SESSION_END_TIME = new DocumentTimeType("SESSION_END_TIME");

        private readonly string name;

        private DocumentTimeType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
