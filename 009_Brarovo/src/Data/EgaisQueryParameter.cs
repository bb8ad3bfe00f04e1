using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Parameter names of EGAIS queries.</summary>
    [DataClass("EgaisQueryParameter")]
    public class EgaisQueryParameter
    {
        public static readonly EgaisQueryParameter BY_INN = new EgaisQueryParameter("BY_INN", "ИНН");
        public static readonly EgaisQueryParameter BY_FSRAR_ID = new EgaisQueryParameter("BY_FSRAR_ID", "СИО");
        public static readonly EgaisQueryParameter BY_CODE = new EgaisQueryParameter("BY_CODE", "КОД");
        public static readonly EgaisQueryParameter BY_FORM2 = new EgaisQueryParameter("BY_FORM2", "ФОРМА2");
        public static readonly EgaisQueryParameter BY_CATERING = new EgaisQueryParameter("BY_CATERING", "ОБЩЕПИТ");

        public static readonly EgaisQueryParameter[] VALUES = { BY_INN, BY_FSRAR_ID, BY_CODE, BY_FORM2, BY_CATERING };

        private readonly string name;

        private readonly string code;

        private EgaisQueryParameter()
        {
        }

        private EgaisQueryParameter(string name, string code)
        {
            this.name = name;
            this.code = code;
        }

        public string Code
        {
            get { return code; }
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
            var other = obj as EgaisQueryParameter;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisQueryParameter left, EgaisQueryParameter right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisQueryParameter left, EgaisQueryParameter right)
        {
            return !(left == right);
        }
    }
}
