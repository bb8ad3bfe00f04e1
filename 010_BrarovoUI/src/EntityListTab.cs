using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// A tab whose control is an <see cref="EntityListControl{T}"/>: the records come from
    /// <see cref="LoadRecords"/> each time the tab loads its data.
    /// </summary>
    public abstract class EntityListTab<T> : BaseTabPage where T : class
    {
        protected EntityListTab(string tabName) : base(tabName)
        {
        }

        protected EntityListTab(string tabName, int? tabHelpIndex) : base(tabName, tabHelpIndex)
        {
        }

        protected abstract IEnumerable<T> LoadRecords();

        /// <summary>The record properties shown as columns.</summary>
        protected abstract string[] Fields { get; }

        /// <summary>Opens a record; without an editor for it, nothing happens.</summary>
        protected virtual void Open(T record)
        {
        }

        public override UserControl CreateControl()
        {
            return new EntityListControl<T>(LoadRecords, Open, Fields);
        }

        public override string GetTabPageId()
        {
            return GetType().Name;
        }

        public override bool LoadData(UserControl control)
        {
            return ((EntityListControl<T>)control).Reload();
        }
    }
}
