using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMark")]
    public class EgaisMark
    {
        private string mark;

        private bool hasInvalidSymbols;

        public EgaisMark()
        {
        }

        public EgaisMark(object arg0)
        {
        }

        public bool HasInvalidSymbols
        {
            get { return hasInvalidSymbols; }
            set { hasInvalidSymbols = value; }
        }

        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }
    }
}
