/*
 * Standalone ICompletionDataModel over a list of CafeSessionInfo objects, shaped like
 * SimpleCompletionDataModel but not derived from it. Each session's match text is its operation
 * day, formatted as a short date. Three columns show the session number, the cash number and the
 * manager's local name. Filters added through AddSoftFilter and AddHardFilter carry an empty
 * filter text, and Contains consults only the hard filters. Replacing Data raises OnDataChanged so
 * that listeners can react to the new list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class SessionComplitionDataModel : ICompletionDataModel
    {
        /// <summary>
        /// Columns are fixed in the constructor. Both filter lists are handed out by reference
        /// through HardFilters and SoftFilters, so callers can also add to them directly.
        /// </summary>
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();
        private readonly List<CompletionDataFilter> hardFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionDataFilter> softFilters = new List<CompletionDataFilter>();

        /// <summary>
        /// The constructor stores the given list reference itself, so later changes to that list
        /// are visible through Data.
        /// </summary>
        private IList data;

        private ToStringHandler stringHandler;

        public SessionComplitionDataModel(List<CafeSessionInfo> sessions)
        {
            data = sessions;
            // The date part is formatted with the current culture's short date pattern "d". Items
            // that are not sessions yield an empty string.
            stringHandler = (o) =>
                                {
                                    var session = o as CafeSessionInfo;
                                    return session != null
                                               ? (session.OperationDay.GetValueOrFakeDefault()).Date.ToString("d")
                                               : string.Empty;
                                };

            // The number and cash number columns are declared as INT values with no preset sort
            // order. The manager column uses the shorter constructor without those arguments.
            columns.Add(new CompletionColumn("SessionComplitionDataModelColumnSessionNumber", Resources.SessionComplitionDataModelColumnSessionNumber,
                                    o => o == null ? string.Empty : ((CafeSessionInfo) o).Number.ToString(),CompletionSortOrder.NONE, CompletionValueType.INT));
            columns.Add(new CompletionColumn("SessionComplitionDataModelColumnCashNumber", Resources.SessionComplitionDataModelColumnCashNumber,
                                    o => o == null ? string.Empty : ((CafeSessionInfo) o).CashNumber.ToString(), CompletionSortOrder.NONE, CompletionValueType.INT));
            // Empty when the item is null or the session has no manager.
            columns.Add(new CompletionColumn("SessionComplitionDataModelColumnManager", Resources.SessionComplitionDataModelColumnManager,
                                    o => o == null || ((CafeSessionInfo) o).Manager == null ? string.Empty : ((CafeSessionInfo) o).Manager.NameLocal));
        }

        public IList Data
        {
            get { return data; }
            // The new list is stored before OnDataChanged fires, so handlers read the new value.
            // The event fires even when the same list is assigned again.
            set
            {
                data = value;
                if (OnDataChanged != null)
                    OnDataChanged();
            }
        }

        public event ModelDataChanged OnDataChanged;

        public ToStringHandler StringHandler
        {
            get { return stringHandler; }
            set { stringHandler = value; }
        }

        public List<CompletionDataFilter> HardFilters
        {
            get { return hardFilters; }
        }

        public List<CompletionDataFilter> SoftFilters
        {
            get { return softFilters; }
        }

        public List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// There is no editor factory, and the setter discards any value.
        /// </summary>
        public IEntityEditFactoryNoGen EditorFactory { get { return null; } set { } }

        public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
        {
            softFilters.Add(new CompletionDataFilter(handler => string.Empty, filter));
        }

        public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
        {
            hardFilters.Add(new CompletionDataFilter(handler => string.Empty, filter));
        }

        /// <summary>
        /// True for null, when no hard filters exist, or when at least one hard filter includes the
        /// value, so hard filters combine with OR. For example, with two hard filters where only
        /// the second includes the value, the result is true.
        /// </summary>
        public bool Contains(object value)
        {
            return value == null || !HardFilters.Any() || HardFilters.Any(filter => filter.IsIncluded(value));
        }

        /// <summary>
        /// The model holds nothing to release, so disposal does nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
