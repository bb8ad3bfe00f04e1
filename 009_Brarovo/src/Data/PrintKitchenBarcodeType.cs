using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// When a barcode is printed on kitchen tickets (values other than NEVER are a plain reading: the code names none).
    /// </summary>
    [DataClass("PrintKitchenBarcodeType")]
    public class PrintKitchenBarcodeType
    {
        public static readonly PrintKitchenBarcodeType NEVER = new PrintKitchenBarcodeType("NEVER");
        public static readonly PrintKitchenBarcodeType ALWAYS = new PrintKitchenBarcodeType("ALWAYS");

        public static readonly PrintKitchenBarcodeType[] VALUES = { NEVER, ALWAYS };

        private readonly string name;

        private PrintKitchenBarcodeType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
