using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How guest requisites are entered on the front: typed, or read by a barcode scanner.</summary>
    [DataClass("InputRequisitesType")]
    public class InputRequisitesType
    {
        public static readonly InputRequisitesType MANUAL = new InputRequisitesType("MANUAL");
        public static readonly InputRequisitesType BARCODE_SCANNER = new InputRequisitesType("BARCODE_SCANNER");

        public static readonly InputRequisitesType[] VALUES = { MANUAL, BARCODE_SCANNER };

        private readonly string name;

        private InputRequisitesType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
