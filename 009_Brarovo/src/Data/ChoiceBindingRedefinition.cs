using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChoiceBindingRedefinition")]
    public class ChoiceBindingRedefinition
    {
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
    }
}
