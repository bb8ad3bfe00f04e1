using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The restaurant program that a telephony (PBX) event came from, as the server names it.</summary>
    [DataClass("PbxRmsClient")]
    public class PbxRmsClient
    {
        public static readonly PbxRmsClient BACK_OFFICE = new PbxRmsClient("BACK_OFFICE", "Back office");
        public static readonly PbxRmsClient FRONT = new PbxRmsClient("FRONT", "Front");

        private readonly string name;
        private readonly string localName;

        private PbxRmsClient(string name, string localName)
        {
            this.name = name;
            this.localName = localName;
        }

        /// <summary>The client of this name; an unknown name throws ArgumentException.</summary>
        public static PbxRmsClient Parse(string name)
        {
            var field = typeof(PbxRmsClient).GetField(name ?? "", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (field == null || field.FieldType != typeof(PbxRmsClient))
            {
                throw new ArgumentException("Unknown PbxRmsClient: " + name);
            }
            return (PbxRmsClient)field.GetValue(null);
        }

        public string GetLocalName()
        {
            return localName;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
