using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A group of alcohol classes, with the kind of alcohol they hold.</summary>
    [DataClass("AlcoholClassGroup")]
    public class AlcoholClassGroup
    {
        private string name;

        private AlcoholType type;

        public AlcoholClassGroup()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public AlcoholType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
