using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMark")]
    public class EgaisMark
    {
        /// <summary>Marks are written in printable ASCII without spaces.</summary>
        public static readonly System.Text.RegularExpressions.Regex validSymbolsRegex = new System.Text.RegularExpressions.Regex(@"^[\x21-\x7E]*$");

        private string mark;

        public EgaisMark()
        {
        }

        public EgaisMark(string mark)
        {
            this.mark = mark;
        }

        public bool HasInvalidSymbols
        {
            get { return mark != null && !validSymbolsRegex.IsMatch(mark); }
        }

        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }
    }
}
