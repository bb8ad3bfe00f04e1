using System;
using System.Security.Cryptography;
using System.Text;

namespace Brarovo.Data
{
    /// <summary>
    /// A record the server creates itself and that the client knows by a fixed id and system
    /// name (the cash payment method, the "no conception" conception, the root budget node...).
    /// </summary>
    public sealed class PredefinedGuid
    {
        public PredefinedGuid(Guid id, string systemName)
        {
            Id = id;
            SystemName = systemName;
        }

        public Guid Id { get; private set; }

        public string SystemName { get; private set; }

        /// <summary>
        /// The predefined record of that system name; its id is derived from the name (the first
        /// 16 bytes of its MD5 hash), so client and server stand-in agree on it.
        /// </summary>
        public static PredefinedGuid FromSystemName(string systemName)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes("Brarovo.PredefinedGuids." + systemName));
                return new PredefinedGuid(new Guid(hash), systemName);
            }
        }

        public override string ToString()
        {
            return SystemName;
        }
    }
}
