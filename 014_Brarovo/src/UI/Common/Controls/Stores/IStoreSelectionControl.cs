using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common.Controls.Stores
{
    /// <summary>
    /// A control that lists items (stores) and lets the user check some of them.
    /// </summary>
    public interface IStoreSelectionControl<T> : IChangeable
    {
        IEnumerable<T> SelectedItems { get; set; }

        IEnumerable<T> Items { get; set; }

        /// <summary>The control whose changes the owner subscribes to.</summary>
        Control SubscribedControl { get; }

        string Caption { get; set; }

        bool IsNeedSelectAll { get; set; }

        bool NeedCheckAll { get; set; }

        void InitData(bool isCheckAll);

        void FilterData(Func<T, bool> filter);

        void ShowMenu();
    }
}
