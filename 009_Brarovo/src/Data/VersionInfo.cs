using System;
using System.Collections.Generic;
using System.IO;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public static class VersionInfo
    {
        private static readonly Version version = typeof(VersionInfo).Assembly.GetName().Version;

        public static readonly string String = version.ToString();

        public static readonly string INTERNAL_VERSION = String;

        public static readonly string OFFICIAL_VERSION = version.ToString(2);

        public static readonly string CurrentVersion = OFFICIAL_VERSION;

        public static readonly string ShortDescription = OFFICIAL_VERSION;

        public static readonly DateTime BuildTime = File.GetLastWriteTime(typeof(VersionInfo).Assembly.Location);
    }
}
