using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryNumberGenerationOption")]
    public class DeliveryNumberGenerationOption
    {
        public static readonly DeliveryNumberGenerationOption SEQUENTIAL = new DeliveryNumberGenerationOption("SEQUENTIAL");
        public static readonly DeliveryNumberGenerationOption BY_DATE = new DeliveryNumberGenerationOption("BY_DATE");

        public static readonly DeliveryNumberGenerationOption[] VALUES = { SEQUENTIAL, BY_DATE };

        private readonly string name;

        private DeliveryNumberGenerationOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
