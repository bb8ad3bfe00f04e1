using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChoiceBindingRedefinition")]
    public class ChoiceBindingRedefinition
    {
        private decimal minimumAmount;

        private decimal maximumAmount;

        private decimal freeOfChargeAmount;

        private decimal defaultAmount;

        private List<ChoiceBindingRedefinition> childModifiers;

        public ChoiceBindingRedefinition()
        {
        }

        public ChoiceBindingRedefinition(object arg0)
        {
        }

        public List<ChoiceBindingRedefinition> ChildModifiers
        {
            get { return childModifiers; }
            set { childModifiers = value; }
        }

        public decimal DefaultAmount
        {
            get { return defaultAmount; }
            set { defaultAmount = value; }
        }

        public decimal FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }
            set { freeOfChargeAmount = value; }
        }

        public decimal MaximumAmount
        {
            get { return maximumAmount; }
            set { maximumAmount = value; }
        }

        public decimal MinimumAmount
        {
            get { return minimumAmount; }
            set { minimumAmount = value; }
        }
    }
}
