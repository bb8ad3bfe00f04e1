using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Address of an EGAIS organisation.</summary>
    [DataClass("EgaisAddress")]
    public class EgaisAddress
    {
        private string country;

        private string regionCode;

        private string description;

        public EgaisAddress()
        {
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string RegionCode
        {
            get { return regionCode; }
            set { regionCode = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>The address as printed: its description.</summary>
        public override string ToString()
        {
            return description ?? string.Empty;
        }
    }
}
