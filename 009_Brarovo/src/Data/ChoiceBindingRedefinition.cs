using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChoiceBindingRedefinition")]
    public class ChoiceBindingRedefinition
    {
        private int? minimumAmount;

        private int? maximumAmount;

        private int freeOfChargeAmount;

        private int defaultAmount;

        private ProductTreeEntity modifier;

        private List<ChoiceBindingRedefinition> childModifiers;

        public ChoiceBindingRedefinition()
        {
        }

        public ChoiceBindingRedefinition(ProductTreeEntity modifier)
        {
            this.modifier = modifier;
        }

        public ProductTreeEntity Modifier
        {
            get { return modifier; }
            set { modifier = value; }
        }

        /// <summary>Writes the redefined amounts onto the binding; null limits keep the binding's own.</summary>
        public void ApplyTo(ChoiceBinding binding)
        {
            binding.DefaultAmount = defaultAmount;
            binding.FreeOfChargeAmount = freeOfChargeAmount;
            if (minimumAmount.HasValue)
                binding.MinimumAmount = minimumAmount.Value;
            if (maximumAmount.HasValue)
                binding.MaximumAmount = maximumAmount.Value;
        }

        public List<ChoiceBindingRedefinition> ChildModifiers
        {
            get { return childModifiers; }
            set { childModifiers = value; }
        }

        public int DefaultAmount
        {
            get { return defaultAmount; }
            set { defaultAmount = value; }
        }

        public int FreeOfChargeAmount
        {
            get { return freeOfChargeAmount; }
            set { freeOfChargeAmount = value; }
        }

        public int? MaximumAmount
        {
            get { return maximumAmount; }
            set { maximumAmount = value; }
        }

        public int? MinimumAmount
        {
            get { return minimumAmount; }
            set { minimumAmount = value; }
        }
    }
}
