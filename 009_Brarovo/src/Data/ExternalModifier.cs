using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalModifier")]
    public class ExternalModifier
    {
        private int modifierId;

        private int? minAmount;

        private int? maxAmount;

        private bool required;

        public ExternalModifier()
        {
        }

        public int ModifierId
        {
            get { return modifierId; }
            set { modifierId = value; }
        }

        public int? MinAmount
        {
            get { return minAmount; }
            set { minAmount = value; }
        }

        public int? MaxAmount
        {
            get { return maxAmount; }
            set { maxAmount = value; }
        }

        public bool Required
        {
            get { return required; }
            set { required = value; }
        }
    }
}
