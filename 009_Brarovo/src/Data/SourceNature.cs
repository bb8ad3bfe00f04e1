using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("SourceNature")]
    public class SourceNature : PersistedEntity
    {
        private string twoLettersCode;

        private string threeLettersCode;

        private string name;

        private string code;

        // Защищенный конструктор только для ORM.
        protected SourceNature()
        {
        }

        public SourceNature(Guid id)
            : base(id)
        {
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ThreeLettersCode
        {
            get { return threeLettersCode; }
            set { threeLettersCode = value; }
        }

        public string TwoLettersCode
        {
            get { return twoLettersCode; }
            set { twoLettersCode = value; }
        }
    }
}
