using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The loyalty network login of one department, and whether it goes through a local POS
    /// server.
    /// </summary>
    [DataClass("BraratroNetDepartmentSettings")]
    public class BraratroNetDepartmentSettings
    {
        public BraratroNetDepartmentSettings()
        {
        }

        /// <summary>Settings of a department under the given network settings.</summary>
        public BraratroNetDepartmentSettings(BraratroNetSettings settings)
        {
            Settings = settings;
        }

        /// <summary>The network settings the department belongs to.</summary>
        public BraratroNetSettings Settings { get; set; }

        public string BraratroNetId { get; set; }

        public string Password { get; set; }

        public bool ShouldUsePos { get; set; }

        public string BraratroNetPosServerAddress { get; set; }

        /// <summary>A copy of the department settings.</summary>
        public BraratroNetDepartmentSettings Copy()
        {
            return (BraratroNetDepartmentSettings)MemberwiseClone();
        }
    }
}
