/*
 * Menu items that forward to MenuPermItem's constructors while controlling which visibility
 * conditions reach the base. The first four constructors add a BackOfficeLiteExcludedItemVisible
 * condition, appended after any caller conditions or used alone. The last three pass the caller's
 * conditions to the base unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Элемент главного меню BackOffice, в запрете кликов по которому заинтересован braratro Lite.
    /// Может задизейблить пункт только в режиме, определенном в конструкторе.
    /// </summary>
    public class MenuBraratroLiteExcludedPermItem : MenuPermItem
    {
        /// <summary>
        /// conditions must not be null, because Concat throws ArgumentNullException on a null
        /// source.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(BaseTabPage tabPage, IEnumerable<Permission> permissions,
            ItemShowMode showMode, IEnumerable<IMenuItemVisibleCondition> conditions, string qualifyingId = null)
            : base(tabPage, permissions, conditions.Concat(new BackOfficeLiteExcludedItemVisible().AsSequence()),
                showMode, qualifyingId)
        {
        }

        /// <summary>
        /// With the defaults this gives no permissions, MustSeeAny, and the Lite condition as the
        /// only condition.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(BaseTabPage tabPage, IEnumerable<Permission> permissions = null,
            ItemShowMode showMode = ItemShowMode.MustSeeAny, string qualifyingId = null)
            : base(tabPage, permissions, new BackOfficeLiteExcludedItemVisible().AsSequence(), showMode, qualifyingId)
        {
        }

        /// <summary>
        /// Passing conditions forces MustSeeAll, so every permission must be held.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(string itemName, LinkClickDelegate action,
            IEnumerable<Permission> permissions,
            IEnumerable<IMenuItemVisibleCondition> conditions, string qualifyingId = null)
            : base(itemName, action, permissions,
                conditions.Concat(new BackOfficeLiteExcludedItemVisible().AsSequence()), ItemShowMode.MustSeeAll,
                qualifyingId)
        {
        }

        /// <summary>
        /// Permissions are always null here, and the Lite condition is the only condition.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(string itemName, LinkClickDelegate action,
            ItemShowMode showMode = ItemShowMode.MustSeeAny, string qualifyingId = null)
            : base(itemName, action, null, new BackOfficeLiteExcludedItemVisible().AsSequence(), showMode, qualifyingId)
        {
        }

        /// <summary>
        /// No Lite condition is added: the caller's conditions go to the base as given, with null
        /// permissions and no show mode or qualifying id.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(string itemName, LinkClickDelegate action,
            IEnumerable<IMenuItemVisibleCondition> conditions)
            : base(itemName, action, null, conditions)
        {
        }

        /// <summary>
        /// This constructor also adds no Lite condition; permissions and conditions are passed
        /// through as given.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(BaseTabPage tabPage, IEnumerable<Permission> permissions,
            IEnumerable<IMenuItemVisibleCondition> conditions) : base(tabPage, permissions, conditions)
        {
        }

        /// <summary>
        /// Same as above, with null permissions.
        /// </summary>
        public MenuBraratroLiteExcludedPermItem(BaseTabPage tabPage, IEnumerable<IMenuItemVisibleCondition> conditions)
            : base(tabPage, null, conditions)
        {
        }
    }
}
