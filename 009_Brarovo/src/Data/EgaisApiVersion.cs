using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Versions of the EGAIS waybill format; EgaisCode is the document name of the version.</summary>
    [DataClass("EgaisApiVersion")]
    public class EgaisApiVersion
    {
        public static readonly EgaisApiVersion V1 = new EgaisApiVersion("V1", "WayBill");
        public static readonly EgaisApiVersion V2 = new EgaisApiVersion("V2", "WayBill_v2");
        public static readonly EgaisApiVersion V3 = new EgaisApiVersion("V3", "WayBill_v3");
        public static readonly EgaisApiVersion V4 = new EgaisApiVersion("V4", "WayBill_v4");

        public static readonly EgaisApiVersion[] VALUES = { V1, V2, V3, V4 };

        private readonly string name;

        private readonly string egaisCode;

        private EgaisApiVersion()
        {
        }

        private EgaisApiVersion(string name, string egaisCode)
        {
            this.name = name;
            this.egaisCode = egaisCode;
        }

        public string EgaisCode
        {
            get { return egaisCode; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as EgaisApiVersion;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisApiVersion left, EgaisApiVersion right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisApiVersion left, EgaisApiVersion right)
        {
            return !(left == right);
        }

        public static EgaisApiVersion LatestVersion
        {
            get { return V4; }
        }

        /// <summary>Finds a version by its name or its EGAIS code; null when none matches.</summary>
        public static EgaisApiVersion ParseNullable(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            foreach (var version in VALUES)
            {
                if (string.Equals(version.name, text, StringComparison.OrdinalIgnoreCase) || string.Equals(version.egaisCode, text, StringComparison.OrdinalIgnoreCase))
                {
                    return version;
                }
            }
            return null;
        }

        public static bool TryParse(string text, out EgaisApiVersion version)
        {
            version = ParseNullable(text);
            return version != null;
        }

        public bool In(params EgaisApiVersion[] versions)
        {
            return Array.IndexOf(versions, this) >= 0;
        }

        public bool NotIn(params EgaisApiVersion[] versions)
        {
            return !In(versions);
        }
    }
}
