using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TapiLinesFilterType")]
    public class TapiLinesFilterType
    {
        public static readonly TapiLinesFilterType REGEX = new TapiLinesFilterType("REGEX");
        public static readonly TapiLinesFilterType HARDCODE = new TapiLinesFilterType("HARDCODE");

        public static readonly List<TapiLinesFilterType> VALUES = new List<TapiLinesFilterType> { REGEX, HARDCODE };

        private readonly string name;

        private TapiLinesFilterType(string name)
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
