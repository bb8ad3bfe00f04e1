using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationOrderItem")]
    public class AssignationOrderItem
    {
        private object modifiers;

        public AssignationOrderItem()
        {
        }

        public AssignationOrderItem(object arg0, object arg1, object arg2)
        {
        }

        public object Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }
    }
}
