/*
 * Base ICompletionDataModel that wraps an IList, a ToStringHandler giving each item's match text,
 * and separate lists of hard and soft filters. Every AddSoftFilter and AddHardFilter overload
 * leads into the pair that takes a ToStringHandler, which wraps the predicate in a
 * CompletionDataFilter. Contains checks a value against the hard filters only. Subclasses supply
 * columns by overriding Columns, which is empty here, and may replace StringHandler after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class SimpleCompletionDataModel : ICompletionDataModel
    {
        private readonly List<CompletionDataFilter> hardFilters = new List<CompletionDataFilter>();
        private readonly List<CompletionDataFilter> softFilters = new List<CompletionDataFilter>();
        private IList data;
        /// <summary>
        /// Protected so subclasses can set it directly. It is also reachable through the public
        /// StringHandler property.
        /// </summary>
        protected ToStringHandler stringHandler;
        public event ModelDataChanged OnDataChanged;

        /// <summary>
        /// The default match text is the item's ToString, or an empty string for null.
        /// </summary>
        public SimpleCompletionDataModel(IList data) : this(data, (obj => obj == null ? "" : obj.ToString()))
        {
        }

        /// <summary>
        /// Starts with an empty List&lt;object&gt;, so Data is not null until a caller assigns one.
        /// </summary>
        protected SimpleCompletionDataModel(ToStringHandler stringHandler) : this(new List<object>(), stringHandler)
        {
        }

        public SimpleCompletionDataModel(IList data, ToStringHandler stringHandler)
        {
            this.data = data;
            this.stringHandler = stringHandler;
        }

        /// <summary>
        /// Virtual so that a subclass can change what is returned. The setter stores the list
        /// first, then raises OnDataChanged.
        /// </summary>
        public virtual IList Data
        {
            get { return data; }
            set
            {
                data = value;
                if (OnDataChanged != null)
                    OnDataChanged();
            }
        }
        
        /// <summary>
        /// The fixed filter text is wrapped into a handler that returns it for every item.
        /// </summary>
        public void AddSoftFilter(bool strict, string filterText, Predicate<object> predicate)
        {
            AddSoftFilter(strict, data => filterText, predicate);
        }

        /// <summary>
        /// A null predicate or filterText throws NullReferenceException before anything is added.
        /// The strict flag is not read.
        /// </summary>
        public void AddSoftFilter(bool strict, ToStringHandler filterText, Predicate<object> predicate)
        {
            if (predicate == null)
                throw new NullReferenceException("predicate == null");

            if (filterText == null)
                throw new NullReferenceException("filterText == null");

            softFilters.Add(new CompletionDataFilter(filterText, (data => predicate(data))));
        }

        /// <summary>
        /// Works like the soft version: the string becomes a constant filter-text handler, and the
        /// flag is passed on without being used.
        /// </summary>
        public void AddHardFilter(bool notUseLikeSearch, string columnNameForLikeSearchThatContainsSearchingString, Predicate<object> hardFilter)
        {
            AddHardFilter(notUseLikeSearch, data => columnNameForLikeSearchThatContainsSearchingString, hardFilter);
        }

        public void AddHardFilter(bool strict, ToStringHandler filterText, Predicate<object> predicate)
        {
            if (predicate == null)
                throw new NullReferenceException("predicate == null");

            if (filterText == null)
                throw new NullReferenceException("filterText == null");
            hardFilters.Add(new CompletionDataFilter(filterText, (data => predicate(data))));
        }

        /// <summary>
        /// The FilterFunction overloads adapt the delegate into a Predicate, using empty filter
        /// text and strict set to false.
        /// </summary>
        public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
        {
            AddSoftFilter(false, string.Empty, obj => filter(obj));
        }

        public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
        {
            AddHardFilter(false, string.Empty, obj => filter(obj));
        }

        /// <summary>
        /// True for null, when there are no hard filters, or when any hard filter includes the
        /// value, so hard filters combine with OR.
        /// </summary>
        public bool Contains(object value)
        {
            return value == null || !HardFilters.Any() || HardFilters.Any(filter => filter.IsIncluded(value));
        }

        public List<CompletionDataFilter> HardFilters
        {
            get { return hardFilters; }
        }

        public List<CompletionDataFilter> SoftFilters
        {
            get { return softFilters; }
        }

        /// <summary>
        /// Returns a new empty list on every call, so columns added to the result are not kept.
        /// Subclasses override this with a stored list.
        /// </summary>
        public virtual List<CompletionColumn> Columns
        {
            get { return new List<CompletionColumn>(); }
        }
        
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// There is no editor factory by default, and the setter ignores its value.
        /// </summary>
        public virtual IEntityEditFactoryNoGen EditorFactory { get { return null; } set { } }

        public ToStringHandler StringHandler
        {
            get { return stringHandler; }
            set { stringHandler = value; }
        }
    }
}
