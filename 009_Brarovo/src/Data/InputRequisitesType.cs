using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InputRequisitesType")]
    public class InputRequisitesType
    {
        public static readonly InputRequisitesType VALUES = new InputRequisitesType("VALUES");

        private readonly string name;

        private InputRequisitesType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
