using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LocalizableValue")]
    public class LocalizableValue
    {
        public LocalizableValue()
        {
        }

        private readonly string value;

        public LocalizableValue(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }

        /// <summary>Entities keep their names as text; a localizable value given as a name is its text.</summary>
        public static implicit operator string(LocalizableValue localizable)
        {
            return localizable?.ToString();
        }

        /// <summary>The text in the user's language; the stand-in keeps one text.</summary>
        public string Local
        {
            get { return value; }
        }
    }
}
