using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VersionInfo")]
    public class VersionInfo
    {
        private string @string;

        private string shortDescription;

        private DateTime buildTime;

        public static readonly VersionInfo INTERNAL_VERSION = new VersionInfo("INTERNAL_VERSION");
        public static readonly VersionInfo OFFICIAL_VERSION = new VersionInfo("OFFICIAL_VERSION");
        public static readonly VersionInfo CurrentVersion = new VersionInfo("CurrentVersion");

        private readonly string name;

        private VersionInfo(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public DateTime BuildTime
        {
            get { return buildTime; }
            set { buildTime = value; }
        }

        public string ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        }

        public string String
        {
            get { return @string; }
            set { @string = value; }
        }

        public object Trim()
        {
            return default(object);
        }
    }
}
