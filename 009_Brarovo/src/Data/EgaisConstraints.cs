using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Formats of the fields of EGAIS documents: a regular expression (used as an edit mask) and the longest length.</summary>
    [DataClass("EgaisConstraints")]
    public class EgaisConstraints
    {
        public static readonly EgaisConstraints ANY_STRING_50 = new EgaisConstraints("ANY_STRING_50", @".{0,50}", 50);
        public static readonly EgaisConstraints ANY_STRING_64 = new EgaisConstraints("ANY_STRING_64", @".{0,64}", 64);
        public static readonly EgaisConstraints ANY_STRING_255 = new EgaisConstraints("ANY_STRING_255", @".{0,255}", 255);
        public static readonly EgaisConstraints ANY_STRING_2000 = new EgaisConstraints("ANY_STRING_2000", @".{0,2000}", 2000);
        public static readonly EgaisConstraints NOT_EMPTY_STRING_50 = new EgaisConstraints("NOT_EMPTY_STRING_50", @".{1,50}", 50);
        public static readonly EgaisConstraints INN = new EgaisConstraints("INN", @"(\d{10}|\d{12})", 12);
        public static readonly EgaisConstraints INN10 = new EgaisConstraints("INN10", @"\d{10}", 10);
        public static readonly EgaisConstraints INN12 = new EgaisConstraints("INN12", @"\d{12}", 12);
        public static readonly EgaisConstraints KPP = new EgaisConstraints("KPP", @"\d{9}", 9);
        public static readonly EgaisConstraints COUNTRY = new EgaisConstraints("COUNTRY", @"\d{3}", 3);
        public static readonly EgaisConstraints REGION_CODE = new EgaisConstraints("REGION_CODE", @"\d{2}", 2);

        public static readonly EgaisConstraints[] VALUES = { ANY_STRING_50, ANY_STRING_64, ANY_STRING_255, ANY_STRING_2000, NOT_EMPTY_STRING_50, INN, INN10, INN12, KPP, COUNTRY, REGION_CODE };

        private readonly string name;

        private readonly string pattern;

        private readonly int maxLength;

        private EgaisConstraints()
        {
        }

        private EgaisConstraints(string name, string pattern, int maxLength)
        {
            this.name = name;
            this.pattern = pattern;
            this.maxLength = maxLength;
        }

        public string Pattern
        {
            get { return pattern; }
        }

        public int MaxLength
        {
            get { return maxLength; }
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
            var other = obj as EgaisConstraints;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisConstraints left, EgaisConstraints right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisConstraints left, EgaisConstraints right)
        {
            return !(left == right);
        }
    }
}
