using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Kind of an EGAIS organisation: legal entity, sole trader, foreign organisation, customs union organisation.</summary>
    [DataClass("EgaisOrganizationType")]
    public class EgaisOrganizationType
    {
        public static readonly EgaisOrganizationType UL = new EgaisOrganizationType("UL");
        public static readonly EgaisOrganizationType FL = new EgaisOrganizationType("FL");
        public static readonly EgaisOrganizationType FO = new EgaisOrganizationType("FO");
        public static readonly EgaisOrganizationType TS = new EgaisOrganizationType("TS");

        public static readonly EgaisOrganizationType[] VALUES = { UL, FL, FO, TS };

        private readonly string name;

        private EgaisOrganizationType()
        {
        }

        private EgaisOrganizationType(string name)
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

        public override bool Equals(object obj)
        {
            var other = obj as EgaisOrganizationType;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisOrganizationType left, EgaisOrganizationType right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisOrganizationType left, EgaisOrganizationType right)
        {
            return !(left == right);
        }
    }
}
