using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A barcode of a product with its kind and the packing (container) it stands for; a null
    /// container means the product's main unit.
    /// </summary>
    [DataClass("BarcodeContainer")]
    public class BarcodeContainer
    {
        private string barcode;

        private BarcodeKind kind;

        private Container container;

        public BarcodeContainer()
        {
        }

        public BarcodeContainer(string barcode, BarcodeKind kind)
        {
            this.barcode = barcode;
            this.kind = kind;
        }

        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        public BarcodeKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public Container Container
        {
            get { return container; }
            set { container = value; }
        }
    }
}
