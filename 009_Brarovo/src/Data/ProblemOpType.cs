using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The kind of problem an order operation had; NONE for none.</summary>
    [DataClass("ProblemOpType")]
    public class ProblemOpType
    {
        public static readonly ProblemOpType NONE = new ProblemOpType("NONE");

        private readonly string name;

        private string localName;

        private ProblemOpType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The name shown to the user: the server's local name, else the kind's own name.</summary>
        public string GetLocalName()
        {
            return string.IsNullOrEmpty(localName) ? name : localName;
        }

        public string LocalName
        {
            get { return localName; }
            set { localName = value; }
        }
    }
}
