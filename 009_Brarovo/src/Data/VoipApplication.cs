using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VoipApplication")]
    public class VoipApplication
    {
        public static readonly VoipApplication OZEKI = new VoipApplication("OZEKI");
        public static readonly VoipApplication PJSIP = new VoipApplication("PJSIP");

        public static readonly List<VoipApplication> VALUES = new List<VoipApplication> { OZEKI, PJSIP };

        private readonly string name;

        private VoipApplication(string name)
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
