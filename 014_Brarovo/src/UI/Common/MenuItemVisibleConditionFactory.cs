using System;
using System.Collections.Generic;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Makes menu visibility conditions from plain checks.
    /// </summary>
    public static class MenuItemVisibleConditionFactory
    {
        public static IEnumerable<IMenuItemVisibleCondition> CreateConditions(params Func<bool>[] checks)
        {
            var conditions = new List<IMenuItemVisibleCondition>();
            foreach (var check in checks)
                conditions.Add(new DelegateCondition(check));
            return conditions;
        }

        private sealed class DelegateCondition : IMenuItemVisibleCondition
        {
            private readonly Func<bool> check;

            public DelegateCondition(Func<bool> check)
            {
                this.check = check;
            }

            public bool IsVisible()
            {
                return check();
            }
        }
    }
}
