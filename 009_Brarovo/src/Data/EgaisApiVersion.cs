using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisApiVersion")]
    public class EgaisApiVersion
    {
        private string egaisCode;

        public static readonly EgaisApiVersion V1 = new EgaisApiVersion("V1");
        public static readonly EgaisApiVersion V2 = new EgaisApiVersion("V2");
        public static readonly EgaisApiVersion V3 = new EgaisApiVersion("V3");
        public static readonly EgaisApiVersion V4 = new EgaisApiVersion("V4");
        public static readonly EgaisApiVersion VALUES = new EgaisApiVersion("VALUES");
        public static readonly EgaisApiVersion LatestVersion = new EgaisApiVersion("LatestVersion");

        private readonly string name;

        private EgaisApiVersion(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static EgaisApiVersion ParseNullable(object arg0)
        {
            return default(EgaisApiVersion);
        }

        public static bool TryParse(object arg0, object arg1)
        {
            return default(bool);
        }


        public string EgaisCode
        {
            get { return egaisCode; }
            set { egaisCode = value; }
        }

        public bool In(object arg0, object arg1)
        {
            return default(bool);
        }

        public bool NotIn(object arg0, object arg1)
        {
            return default(bool);
        }
    }
}
