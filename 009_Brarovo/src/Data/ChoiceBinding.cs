// Stand-in: add-on binding of a product tree entity with amount limits, built from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
    public class ChoiceBinding
    {
        public ChoiceBinding()
        {
        }

        public ChoiceBinding(ProductTreeEntity modifier, int minimumAmount, int maximumAmount)
        {
            Modifier = modifier;
            MinimumAmount = minimumAmount;
            MaximumAmount = maximumAmount;
        }

        public ProductTreeEntity Modifier { get; set; }

        public int MinimumAmount { get; set; }

        public int MaximumAmount { get; set; }

        public int DefaultAmount { get; set; }

        public int FreeOfChargeAmount { get; set; }

        public bool Required { get; set; }

        public bool Splittable { get; set; }

        public bool HideIfDefaultAmount { get; set; }

        public bool ChildModifiersHaveMinMaxRestrictions { get; set; }

        public List<ChoiceBinding> ChildModifiers { get; set; }

        /// <summary>A binding of a single product (not of a modifier group).</summary>
        public bool IsSimpleModifier
        {
            get { return Modifier is Product; }
        }

        /// <summary>The first binding in the list for the same modifier, or null.</summary>
        public ChoiceBinding GetSameBinding(IEnumerable<ChoiceBinding> bindings)
        {
            return bindings == null ? null : bindings.FirstOrDefault(b => b != null && Equals(b.Modifier, Modifier));
        }

        /// <summary>The first redefinition in the list for the same modifier, or null.</summary>
        public ChoiceBindingRedefinition GetSameBinding(IEnumerable<ChoiceBindingRedefinition> redefinitions)
        {
            return redefinitions == null ? null : redefinitions.FirstOrDefault(r => r != null && Equals(r.Modifier, Modifier));
        }
    }
}
